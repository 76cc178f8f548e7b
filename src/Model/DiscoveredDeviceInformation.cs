using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the information about a device that has been discovered,
    /// successfully connected to, and has retrieved its capabilities and device information.
    /// </summary>
    public sealed class DiscoveredDeviceInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiscoveredDeviceInformation"/> class.
        /// </summary>
        /// <param name="identity">The device identity.</param>
        /// <param name="connectionParameters">The device connection parameters.</param>
        /// <param name="deviceInformation">The device information.</param>
        /// <param name="connectionSuccessful">Indicates whether the framework succeeded in connecting to the device to gather capabilities.</param>
        public DiscoveredDeviceInformation(Identity identity, ConnectionParameters connectionParameters, DeviceInformation deviceInformation, bool connectionSuccessful)
        {
            // The three references are checked before any property is set, so an instance never
            // exists with a null identity, connection parameters or device information.
            Guard.ArgumentNotNull(identity, nameof(identity));
            Guard.ArgumentNotNull(connectionParameters, nameof(connectionParameters));
            Guard.ArgumentNotNull(deviceInformation, nameof(deviceInformation));

            Identity = identity;
            ConnectionParameters = connectionParameters;
            DeviceInformation = deviceInformation;
            // ConnectionSuccessful does not depend on the guards above. A device that could not be
            // connected to still carries its identity, connection parameters and device
            // information, with this flag false.
            ConnectionSuccessful = connectionSuccessful;
        }

        /// <summary>
        /// Gets the identity of the device.
        /// </summary>
        public Identity Identity { get; }

        /// <summary>
        /// Gets the connection parameters of the device.
        /// </summary>
        public ConnectionParameters ConnectionParameters { get; }

        /// <summary>
        /// Gets the device information.
        /// </summary>
        public DeviceInformation DeviceInformation { get; }

        /// <summary>
        /// Returns whether the framework succeeded in connecting to the device to gather capabilities.
        /// </summary>
        public bool ConnectionSuccessful { get; }
    }
}
