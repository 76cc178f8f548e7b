namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="VideoEncodingProfile"/>.
    /// </summary>
    public class VideoEncodingProfileBuilder
    {
        /// <summary>
        /// This field is not nullable. It keeps its default value unless WithResolution or
        /// FromProfile sets it.
        /// </summary>
        private Resolution m_resolution;
        private uint? m_frameRate;
        private uint? m_bitrate;
        private Percentage? m_quality;
        private VideoCodingFormat? m_videoCodingFormat;
        /// <summary>
        /// These settings are never checked against m_videoCodingFormat. For example, an H264
        /// format with HEVC settings passes through Build unchanged.
        /// </summary>
        private IVideoCodingSpecificSettings m_videoCodingSpecificSettings;

        /// <summary>
        /// Builds the instance of <see cref="VideoEncodingProfile"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="VideoEncodingProfile"/>.
        /// </returns>
        public VideoEncodingProfile Build()
        {
            // The order is resolution, frame rate, bitrate, quality, format, specific settings.
            // Frame rate and bitrate are both uint?, so swapping them still compiles.
            return new VideoEncodingProfile(
                m_resolution,
                m_frameRate,
                m_bitrate,
                m_quality,
                m_videoCodingFormat,
                m_videoCodingSpecificSettings);
        }

        /// <summary>
        /// Sets the <see cref="Resolution"/>.
        /// </summary>
        /// <param name="resolution">The <see cref="Resolution"/> of the video.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithResolution(Resolution resolution)
        {
            m_resolution = resolution;
            return this;
        }

        /// <summary>
        /// Sets the frame rate.
        /// </summary>
        /// <param name="frameRate">The frame rate.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithFrameRate(uint? frameRate)
        {
            m_frameRate = frameRate;
            return this;
        }

        /// <summary>
        /// Sets the bitrate in bits per second.
        /// </summary>
        /// <param name="bitrate">The bitrate in bits per second.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithBitrate(uint? bitrate)
        {
            m_bitrate = bitrate;
            return this;
        }

        /// <summary>
        /// Sets the quality.
        /// </summary>
        /// <param name="quality">The quality.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithQuality(Percentage? quality)
        {
            m_quality = quality;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="VideoCodingFormat"/>.
        /// </summary>
        /// <param name="videoCodingFormat">The <see cref="VideoCodingFormat"/> of the video stream.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithVideoCodingFormat(VideoCodingFormat? videoCodingFormat)
        {
            m_videoCodingFormat = videoCodingFormat;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="IVideoCodingSpecificSettings"/> for this video encoding profile.
        /// </summary>
        /// <param name="videoCodingSpecificSettings">Settings specific to a video coding format.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder WithVideoCodingSpecificSettings(IVideoCodingSpecificSettings videoCodingSpecificSettings)
        {
            m_videoCodingSpecificSettings = videoCodingSpecificSettings;
            return this;
        }

        /// <summary>
        /// Initializes the builder from an existing <see cref="VideoEncodingProfile"/>.
        /// </summary>
        /// <param name="profile">The existing <see cref="VideoEncodingProfile"/>.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public VideoEncodingProfileBuilder FromProfile(VideoEncodingProfile profile)
        {
            // This overwrites all six fields, including values set earlier by With calls. Call
            // FromProfile first, then With methods to change selected values. A null profile
            // throws NullReferenceException here.
            m_resolution = profile.Resolution;
            m_frameRate = profile.FrameRate;
            m_bitrate = profile.Bitrate;
            m_quality = profile.Quality;
            m_videoCodingFormat = profile.VideoCodingFormat;
            // The settings object is shared with the source profile rather than cloned here.
            m_videoCodingSpecificSettings = profile.VideoCodingSpecificSettings;

            return this;
        }
    }
}
