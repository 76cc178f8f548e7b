namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using Exception;
    using Model;

    /// <summary>
    /// Builder for <see cref="IVideoCodingSpecificSettings"/>.
    /// </summary>
    public class VideoCodingSpecificSettingsBuilder
    {
        /// <summary>
        /// The format is fixed at construction and decides which settings type Build returns.
        /// </summary>
        private readonly VideoCodingFormat m_videoCodingFormat;

        private BitrateControl? m_bitrateControl;
        private uint? m_gopLength;
        private Profile? m_profile;
        /// <summary>
        /// This field is not nullable. It keeps its default value until WithCodecOptimizationMode
        /// receives a non-null mode.
        /// </summary>
        private CodecOptimization m_codecOptimization;

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoCodingSpecificSettingsBuilder"/> class.
        /// </summary>
        /// <param name="videoCodingFormat">The video coding format specific settings to build.</param>
        public VideoCodingSpecificSettingsBuilder(VideoCodingFormat videoCodingFormat)
        {
            m_videoCodingFormat = videoCodingFormat;
        }

        /// <summary>
        /// Builds the instance of <see cref="IVideoCodingSpecificSettings"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="IVideoCodingSpecificSettings"/> implementation
        /// specialized for the video coding format.
        /// </returns>
        public IVideoCodingSpecificSettings Build()
        {
            switch (m_videoCodingFormat)
            {
                // MJPEG settings take no arguments. Profile, GOP length, bitrate control and
                // optimization are dropped even if they were set.
                case VideoCodingFormat.Mjpeg:
                    return new MjpegSpecificSettings();
                case VideoCodingFormat.H264:
                    // H.264 and HEVC receive the same four values in the same order.
                    return new H264SpecificSettings(m_profile, m_gopLength, m_bitrateControl, m_codecOptimization);
                case VideoCodingFormat.Hevc:
                    return new HevcSpecificSettings(m_profile, m_gopLength, m_bitrateControl, m_codecOptimization);
                default:
                    // Any other format, including a value cast from an integer, fails only when
                    // Build is called, not in the constructor.
                    throw new DriverException($"Unsupported video coding format {m_videoCodingFormat}");
            }
        }

        /// <summary>
        /// Sets profile for <see cref="IVideoCodingSpecificSettings"/>.
        /// </summary>
        /// <param name="profile">One of the members of the <see cref="Profile"/> enumeration.</param>
        /// <returns>A builder.</returns>
        public VideoCodingSpecificSettingsBuilder WithProfile(Profile? profile)
        {
            m_profile = profile;
            return this;
        }

        /// <summary>
        /// <para>
        /// Sets GOP length for <see cref="IVideoCodingSpecificSettings"/>.
        /// </para>
        /// <para>
        /// GOP stands for Group Of Pictures.It describes the amount of frames between two I-frames.
        /// </para>
        /// </summary>
        /// <param name="gopLength"> The amount of frames between two I-frames; also referred to as GOP length.</param>
        /// <returns>A builder.</returns>
        public VideoCodingSpecificSettingsBuilder WithGopLength(uint? gopLength)
        {
            m_gopLength = gopLength;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="BitrateControl"/> for <see cref="IVideoCodingSpecificSettings"/>.
        /// </summary>
        /// <param name="bitrateControl">The setting for bitrate control.</param>
        /// <returns>A builder.</returns>
        public VideoCodingSpecificSettingsBuilder WithBitrateControl(BitrateControl? bitrateControl)
        {
            m_bitrateControl = bitrateControl;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="CodecOptimization"/> for <see cref="IVideoCodingSpecificSettings"/>.
        /// </summary>
        /// <param name="codecOptimizationMode">The <see cref="CodecOptimizationMode"/>  for codec optimization.</param>
        /// <returns>A builder.</returns>
        public VideoCodingSpecificSettingsBuilder WithCodecOptimizationMode(CodecOptimizationMode? codecOptimizationMode)
        {
            // A null mode leaves any earlier optimization in place. The other With methods instead
            // overwrite their field with null.
            if (codecOptimizationMode.HasValue)
            {
                m_codecOptimization = new CodecOptimization(codecOptimizationMode.Value);
            }

            return this;
        }
    }
}
