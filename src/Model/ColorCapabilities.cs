namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device color settings capabilities.
    /// </summary>
    public sealed class ColorCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorCapabilities"/> class.
        /// </summary>
        /// <param name="isBrightnessSupported">Whether brightness color setting is supported.</param>
        /// <param name="isSaturationSupported">Whether saturation color setting is supported.</param>
        /// <param name="isSharpnessSupported">Whether sharpness color setting is supported.</param>
        /// <param name="isContrastSupported">Whether contrast color setting is supported.</param>
        /// <param name="isHueSupported">Whether hue color setting is supported.</param>
        public ColorCapabilities(bool isBrightnessSupported, bool isSaturationSupported, bool isSharpnessSupported,
            bool isContrastSupported, bool isHueSupported)
        {
            // Each flag stands on its own and no combination is checked. Any pattern of supported
            // settings is accepted, including all false.
            IsBrightnessSupported = isBrightnessSupported;
            IsSaturationSupported = isSaturationSupported;
            IsSharpnessSupported = isSharpnessSupported;
            IsContrastSupported = isContrastSupported;
            IsHueSupported = isHueSupported;
        }

        /// <summary>
        /// Gets whether brightness color setting is supported.
        /// </summary>
        public bool IsBrightnessSupported { get; }

        /// <summary>
        /// Gets whether saturation color setting is supported.
        /// </summary>
        public bool IsSaturationSupported { get; }

        /// <summary>
        /// Gets whether sharpness color setting is supported.
        /// </summary>
        public bool IsSharpnessSupported { get; }

        /// <summary>
        /// Gets whether contrast color setting is supported.
        /// </summary>
        public bool IsContrastSupported { get; }

        /// <summary>
        /// Gets whether hue color setting is supported.
        /// </summary>
        public bool IsHueSupported { get; }
    }
}
