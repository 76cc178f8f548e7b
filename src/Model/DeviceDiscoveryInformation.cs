using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about a device for device discovery.
    /// </summary>
    public sealed class DeviceDiscoveryInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceDiscoveryInformation"/> class.
        /// </summary>
        /// <param name="deviceIdentity">The device identity.</param>
        /// <param name="deviceConnectionParameters">The device connection parameters.</param>
        public DeviceDiscoveryInformation(Identity deviceIdentity, ConnectionParameters deviceConnectionParameters)
        {
            // No null checks are made, unlike DiscoveredDeviceInformation, so both properties may
            // be null and callers must test them.
            Identity = deviceIdentity;
            ConnectionParameters = deviceConnectionParameters;
        }

        /// <summary>
        /// Gets the identity of the device.
        /// </summary>
        public Identity Identity { get; }

        /// <summary>
        /// Gets the connection parameters of the device.
        /// </summary>
        public ConnectionParameters ConnectionParameters { get; }
    }
}
