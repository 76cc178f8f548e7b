/*
 * Tests for the video encoding builders: coding specific settings, whole encoding profiles, and
 * MPEG and per-resolution capabilities. Each builder's output is compared with an object
 * constructed directly or read back through its properties, so these tests rely on value equality
 * of the built types.
 */
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Builders;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Video encoding profiles, coding specific settings and capabilities.
    /// </summary>
    public class VideoEncodingTests
    {
        [Fact]
        public void CodingSpecificSettingsFollowTheCodingFormat()
        {
            // The builder chooses the settings type from the coding format given to its
            // constructor; the With calls only fill in fields.
            IVideoCodingSpecificSettings h264 = new VideoCodingSpecificSettingsBuilder(VideoCodingFormat.H264)
                .WithProfile(Profile.High)
                .WithGopLength(30)
                .WithBitrateControl(BitrateControl.Variable)
                .WithCodecOptimizationMode(CodecOptimizationMode.On)
                .Build();
            // Passing null as the optimization mode leaves CodecOptimization null, while the GOP
            // length alone is enough to make the settings non-empty.
            IVideoCodingSpecificSettings hevc = new VideoCodingSpecificSettingsBuilder(VideoCodingFormat.Hevc).WithGopLength(60).WithCodecOptimizationMode(null).Build();

            Assert.IsType<H264SpecificSettings>(h264);
            // The optimization mode given to the builder ends up wrapped in a CodecOptimization,
            // and this comparison needs settings equality by value.
            Assert.Equal(new H264SpecificSettings(Profile.High, 30, BitrateControl.Variable, new CodecOptimization(CodecOptimizationMode.On)), h264);
            Assert.Null(Assert.IsType<HevcSpecificSettings>(hevc).CodecOptimization);
            Assert.False(hevc.IsEmpty);
            // An MJPEG builder with no With calls yields MjpegSpecificSettings that report
            // themselves empty.
            Assert.True(new VideoCodingSpecificSettingsBuilder(VideoCodingFormat.Mjpeg).Build() is MjpegSpecificSettings { IsEmpty: true });
            // An unrecognized coding format value such as 99 is rejected at Build with
            // DriverException.
            Assert.Throws<DriverException>(() => new VideoCodingSpecificSettingsBuilder((VideoCodingFormat)99).Build());
        }

        [Fact]
        public void ProfileBuilderBuildsAndCopiesAProfile()
        {
            VideoEncodingProfile profile = new VideoEncodingProfileBuilder()
                .WithResolution(new Resolution(1280, 720))
                .WithFrameRate(25)
                .WithBitrate(4096)
                .WithQuality(new Percentage(70))
                .WithVideoCodingFormat(VideoCodingFormat.Mjpeg)
                .WithVideoCodingSpecificSettings(new MjpegSpecificSettings())
                .Build();

            Assert.Equal(new VideoEncodingProfile(new Resolution(1280, 720), 25, 4096, new Percentage(70), VideoCodingFormat.Mjpeg, new MjpegSpecificSettings()), profile);
            // FromProfile copies every field checked here, so building straight away gives an
            // equal profile, and a later With call overrides the copied value.
            Assert.Equal(profile, new VideoEncodingProfileBuilder().FromProfile(profile).Build());
            Assert.NotEqual(profile, new VideoEncodingProfileBuilder().FromProfile(profile).WithFrameRate(30).Build());
            // A builder with nothing set still builds, and the result reports IsEmpty.
            Assert.True(new VideoEncodingProfileBuilder().Build().IsEmpty);
        }

        [Fact]
        public void CapabilitiesBuildersCarryTheMpegCapabilities()
        {
            var gopLengths = new UnsignedIntegerRangeSupportedValues(1, 120);
            MpegSpecificCapabilities mpeg = new MpegSpecificCapabilitiesBuilder()
                .WithSupportedBitrateControls(new List<BitrateControl> { BitrateControl.Constant })
                .WithSupportedGopLengths(gopLengths)
                .WithSupportedProfiles(new List<Profile> { Profile.Main, Profile.High })
                .WithSupportedVariableBitrates(new DiscreteSupportedValues<uint>(new uint[] { 512, 1024 }))
                .WithSmartCodecSupported(true)
                .Build();

            PerResolutionCapabilities perResolution = new PerResolutionCapabilitiesBuilder()
                .WithSupportedBitrates(new UnsignedIntegerRangeSupportedValues(64, 8192))
                .WithSupportedFrameRates(new DiscreteSupportedValues<uint>(new uint[] { 15, 30 }))
                .WithIsQualitySupported(true)
                .WithVideoCodingSpecificCapabilities(mpeg)
                .Build();

            Assert.Equal(new[] { Profile.Main, Profile.High }, mpeg.SupportedProfiles);
            // A range of supported GOP lengths reports its two ends as Minimum and Maximum.
            Assert.Equal((1u, 120u), (mpeg.SupportedGopLengths.Minimum, mpeg.SupportedGopLengths.Maximum));
            // Maximum of the discrete list 512, 1024 is 1024.
            Assert.Equal(1024u, mpeg.SupportedVariableBitrates.Maximum);
            Assert.True(mpeg.SmartCodecSupported);
            // The per-resolution capabilities hold the same MPEG object instance, not a copy.
            Assert.Same(mpeg, perResolution.VideoCodingSpecificCapabilities);
            Assert.Equal(new uint[] { 15, 30 }, perResolution.SupportedFrameRates.GetSupportedValues());
            // An empty list of discrete values is rejected with ArgumentException.
            Assert.Throws<System.ArgumentException>(() => new DiscreteSupportedValues<uint>(new uint[0]));
        }
    }
}
