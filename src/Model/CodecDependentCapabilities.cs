using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides video encoding capabilities that depend on a specific codec.
    /// </summary>
    public sealed class CodecDependentCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodecDependentCapabilities"/> class.
        /// </summary>
        /// <param name="supportedResolutions">The supported resolutions.</param>
        /// <param name="supportedBitrates">The supported bitrates.</param>
        /// <param name="supportedFrameRates">The supported frame rates.</param>
        /// <param name="isQualitySupported">Indicates whether video quality setting is supported.</param>
        /// <param name="videoCodingSpecificCapabilities">The device capabilities specific to codec.</param>
        public CodecDependentCapabilities(IEnumerable<Resolution> supportedResolutions, SupportedValues<uint> supportedBitrates, SupportedValues<uint> supportedFrameRates, bool isQualitySupported, IVideoCodingSpecificCapabilities videoCodingSpecificCapabilities)
        {
            // Arguments are stored as given with no null checks, so any of these references may be
            // null. The resolutions sequence is kept by reference, not copied, and is enumerated
            // again by each consumer. VideoCodingSpecificCapabilities holds the codec-specific
            // part, for example a MpegSpecificCapabilities instance.
            SupportedResolutions = supportedResolutions;
            SupportedBitrates = supportedBitrates;
            SupportedFrameRates = supportedFrameRates;
            IsQualitySupported = isQualitySupported;
            VideoCodingSpecificCapabilities = videoCodingSpecificCapabilities;
        }

        /// <summary>
        /// Gets the supported video stream's resolutions.
        /// </summary>
        public IEnumerable<Resolution> SupportedResolutions { get; }

        /// <summary>
        /// Gets the supported video stream's bitrates.
        /// </summary>
        public SupportedValues<uint> SupportedBitrates { get; }

        /// <summary>
        /// Gets the supported video stream's frame rates.
        /// </summary>
        public SupportedValues<uint> SupportedFrameRates { get; }

        /// <summary>
        /// Indicates whether video quality setting is supported.
        /// </summary>
        public bool IsQualitySupported { get; }

        /// <summary>
        /// Gets the device capabilities specific to codec.
        /// </summary>
        public IVideoCodingSpecificCapabilities VideoCodingSpecificCapabilities { get; }
    }
}
