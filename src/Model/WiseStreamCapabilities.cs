namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents camera specific capabilities.
    /// </summary>
    public class WiseStreamCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WiseStreamCapabilities"/> class.
        /// </summary>
        /// <param name="wiseStreamSupported">Indicates if the camera supports Wise Stream or not.</param>
        public WiseStreamCapabilities(bool wiseStreamSupported)
        {
            // WiseStreamSupported has a public setter, so the flag can change after construction.
            WiseStreamSupported = wiseStreamSupported;
        }

        /// <summary>
        /// Gets or sets Wise Stream support.
        /// </summary>
        public bool WiseStreamSupported { get; set; }
    }
}
