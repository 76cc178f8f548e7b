// Stand-in for the maker's Lantedor.DeviceIntegration.Protocol.Common package: only the members that the library, the stand-in driver and the example call.
using System;

namespace Lantedor.DeviceIntegration.Protocol.Common
{
    /// <summary>
    /// How to reach a device.
    /// </summary>
    public sealed class ConnectionParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionParameters"/> class.
        /// </summary>
        /// <param name="address">The device address.</param>
        public ConnectionParameters(Uri address)
        {
            Address = address ?? throw new ArgumentNullException(nameof(address));
        }

        /// <summary>
        /// Gets the device address.
        /// </summary>
        public Uri Address { get; }

        /// <inheritdoc/>
        public override string ToString() => Address.ToString();
    }
}
