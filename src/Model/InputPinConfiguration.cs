namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device input pin configuration.
    /// </summary>
    public sealed class InputPinConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InputPinConfiguration"/> class.
        /// </summary>
        /// <param name="isEnabled">Whether the input device is enabled.</param>
        /// <param name="normalState">The normal state of the input device.</param>
        public InputPinConfiguration(bool? isEnabled, NormalPinState normalState)
        {
            // IsEnabled is nullable so that an unknown state stays distinct from false.
            // NormalState has no such nullable wrapper.
            IsEnabled = isEnabled;
            NormalState = normalState;
        }

        /// <summary>
        /// Gets whether the input pin is enabled.
        /// </summary>
        public bool? IsEnabled { get; }

        /// <summary>
        /// Gets the normal state of the input pin.
        /// </summary>
        public NormalPinState NormalState { get; }
    }
}
