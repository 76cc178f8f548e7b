using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the configuration of an <see cref="OutputPin"/>.
    /// </summary>
    public class OutputPinConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutputPinConfiguration"/> class.
        /// </summary>
        /// <param name="normalState">The normal state of the <see cref="OutputPin"/>.</param>
        public OutputPinConfiguration(NormalPinState? normalState)
        {
            // NormalState may be null and is stored as given. A null stays distinct from every
            // NormalPinState value.
            NormalState = normalState;
        }

        /// <summary>
        /// Gets the <see cref="OutputPin"/> normal state.
        /// </summary>
        public NormalPinState? NormalState { get; }
    }
}
