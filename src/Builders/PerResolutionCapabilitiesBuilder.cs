namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="PerResolutionCapabilities"/>.
    /// </summary>
    public class PerResolutionCapabilitiesBuilder
    {
        /// <summary>
        /// Bitrates and frame rates are both SupportedValues&lt;uint&gt;, so the argument order in
        /// Build is not checked by the compiler.
        /// </summary>
        private SupportedValues<uint> m_supportedBitrates;
        private SupportedValues<uint> m_supportedFrameRates;
        /// <summary>
        /// This is a plain bool, so leaving it unset means false.
        /// </summary>
        private bool m_isQualitySupported;
        /// <summary>
        /// Any implementation is accepted. Nothing here checks that it matches a particular coding
        /// format. It is null if never set.
        /// </summary>
        private IVideoCodingSpecificCapabilities m_videoCodingSpecificCapabilities;

        /// <summary>
        /// Builds the instance of <see cref="PerResolutionCapabilities"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="PerResolutionCapabilities"/>.
        /// </returns>
        public PerResolutionCapabilities Build()
        {
            // The order is bitrates, frame rates, quality flag, coding specific capabilities.
            return new PerResolutionCapabilities(m_supportedBitrates, m_supportedFrameRates, m_isQualitySupported, m_videoCodingSpecificCapabilities);
        }

        /// <summary>
        /// Sets supported bitrates.
        /// </summary>
        /// <param name="supportedBitrates">The supported bitrate capability.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public PerResolutionCapabilitiesBuilder WithSupportedBitrates(SupportedValues<uint> supportedBitrates)
        {
            m_supportedBitrates = supportedBitrates;
            return this;
        }

        /// <summary>
        /// Sets supported frame rates.
        /// </summary>
        /// <param name="supportedFrameRates">The supported frame rate capability.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public PerResolutionCapabilitiesBuilder WithSupportedFrameRates(SupportedValues<uint> supportedFrameRates)
        {
            m_supportedFrameRates = supportedFrameRates;
            return this;
        }

        /// <summary>
        /// Sets the is quality supported flag.
        /// </summary>
        /// <param name="isQualitySupported">The is quality supported flag.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public PerResolutionCapabilitiesBuilder WithIsQualitySupported(bool isQualitySupported)
        {
            m_isQualitySupported = isQualitySupported;
            return this;
        }

        /// <summary>
        /// Sets the video coding specific capabilities.
        /// </summary>
        /// <param name="videoCodingSpecificCapabilities">The video coding specific capabilities.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public PerResolutionCapabilitiesBuilder WithVideoCodingSpecificCapabilities(IVideoCodingSpecificCapabilities videoCodingSpecificCapabilities)
        {
            m_videoCodingSpecificCapabilities = videoCodingSpecificCapabilities;
            return this;
        }
    }
}
