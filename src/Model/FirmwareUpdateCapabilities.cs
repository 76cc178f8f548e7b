namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about firmware update capabilities.
    /// </summary>
    public sealed class FirmwareUpdateCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareUpdateCapabilities"/> class.
        /// </summary>
        /// <param name="isSupported">Whether the device supports firmware updating.</param>
        public FirmwareUpdateCapabilities(bool isSupported)
        {
            // A single boolean, so there is no partial firmware update support to describe.
            IsSupported = isSupported;
        }

        /// <summary>
        /// Gets whether the device supports firmware updating.
        /// </summary>
        public bool IsSupported { get; }
    }
}
