namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device lens capabilities.
    /// </summary>
    public sealed class LensCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LensCapabilities"/> class.
        /// </summary>
        /// <param name="isAbsoluteZoomSupported">Whether absolute zoom is supported.</param>
        /// <param name="isContinuousZoomSupported">Whether continuous zoom is supported.</param>
        /// <param name="isRelativeZoomSupported">Whether relative zoom is supported.</param>
        public LensCapabilities(bool isAbsoluteZoomSupported, bool isContinuousZoomSupported, bool isRelativeZoomSupported)
        {
            // The three zoom kinds are independent and nothing is derived from one flag to
            // another. Any combination is valid, including none.
            IsAbsoluteZoomSupported = isAbsoluteZoomSupported;
            IsContinuousZoomSupported = isContinuousZoomSupported;
            IsRelativeZoomSupported = isRelativeZoomSupported;
        }

        /// <summary>
        /// Gets whether absolute zoom is supported.
        /// </summary>
        public bool IsAbsoluteZoomSupported { get; }

        /// <summary>
        /// Gets whether continuous zoom is supported.
        /// </summary>
        public bool IsContinuousZoomSupported { get; }

        /// <summary>
        /// Gets whether relative zoom is supported.
        /// </summary>
        public bool IsRelativeZoomSupported { get; }
    }
}
