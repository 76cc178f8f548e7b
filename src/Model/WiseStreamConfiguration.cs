namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents camera specific settings.
    /// </summary>
    public class WiseStreamConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WiseStreamConfiguration"/> class.
        /// </summary>
        /// <param name="wiseStreamMode">The mode to use for Wise Stream.</param>
        public WiseStreamConfiguration(WiseStreamMode wiseStreamMode)
        {
            // The mode is fixed at construction and has no setter, so a different mode needs a new
            // instance.
            WiseStreamMode = wiseStreamMode;
        }

        /// <summary>
        /// Gets the amount of Wise Stream compression to use.
        /// </summary>
        public WiseStreamMode WiseStreamMode { get; }
    }
}
