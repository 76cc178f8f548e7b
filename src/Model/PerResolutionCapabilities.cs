namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents supported encoding capabilities depending on a <see cref="Resolution"/>.
    /// </summary>
    public sealed class PerResolutionCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerResolutionCapabilities"/> class.
        /// </summary>
        /// <param name="supportedBitrates">The supported bitrates.</param>
        /// <param name="supportedFrameRates">The supported framerates.</param>
        /// <param name="isQualitySupported">Indicates whether quality is supported or not.</param>
        /// <param name="videoCodingSpecificCapabilities">The video coding format specific capabilities.</param>
        public PerResolutionCapabilities(
            SupportedValues<uint> supportedBitrates,
            SupportedValues<uint> supportedFrameRates,
            bool isQualitySupported,
            IVideoCodingSpecificCapabilities videoCodingSpecificCapabilities)
        {
            // The two SupportedValues and the codec-specific capabilities are kept by reference
            // without null checks. SupportedBitrates is in bits per second, so a range of 512000
            // to 4000000 means 512 kbps to 4 Mbps. Either set may be a range or discrete values,
            // so check IsDiscreteValues before enumerating.
            SupportedBitrates = supportedBitrates;
            SupportedFrameRates = supportedFrameRates;
            IsQualitySupported = isQualitySupported;
            VideoCodingSpecificCapabilities = videoCodingSpecificCapabilities;
        }

        /// <summary>
        /// Gets the supported bitrates in bits per second (bps).
        /// </summary>
        public SupportedValues<uint> SupportedBitrates { get; }

        /// <summary>
        /// Gets the supported frame rates.
        /// </summary>
        public SupportedValues<uint> SupportedFrameRates { get; }

        /// <summary>
        /// Gets if quality is supported.
        /// </summary>
        public bool IsQualitySupported { get; }

        /// <summary>
        /// Gets video coding specific capabilities.
        /// </summary>
        public IVideoCodingSpecificCapabilities VideoCodingSpecificCapabilities { get; }
    }
}
