namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device input pin capabilities.
    /// </summary>
    public sealed class InputPinCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputPinCapabilities"/> class.
        /// </summary>
        /// <param name="isNormalStateChangeSupported">Whether the input pin supports adjustment of the normal pin state.</param>
        public InputPinCapabilities(bool isNormalStateChangeSupported)
        {
            // When false, the normal pin state cannot be adjusted on this input pin.
            IsNormalStateChangeSupported = isNormalStateChangeSupported;
        }

        /// <summary>
        /// Gets whether the input pin supports adjustment of the normal pin state.
        /// </summary>
        public bool IsNormalStateChangeSupported { get; }
    }
}
