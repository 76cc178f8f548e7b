using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the capabilities of a <see cref="OutputPin"/>.
    /// </summary>
    public class OutputPinCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputPinCapabilities"/> class.
        /// </summary>
        /// <param name="isNormalStateChangeSupported">
        /// Indicates whether an <see cref="OutputPin"/> supports a change of its normal state or not.
        /// </param>
        public OutputPinCapabilities(bool isNormalStateChangeSupported)
        {
            // The single flag is fixed at construction and has no setter, so a changed capability
            // needs a new instance.
            IsNormalStateChangeSupported = isNormalStateChangeSupported;
        }

        /// <summary>
        /// Gets if an <see cref="OutputPin"/> supports a modification of its normal state or not.
        /// </summary>
        public bool IsNormalStateChangeSupported { get; }
    }
}
