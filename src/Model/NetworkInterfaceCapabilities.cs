using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the <see cref="NetworkInterface"/>'s capabilities.
    /// </summary>
    public sealed class NetworkInterfaceCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkInterfaceCapabilities"/> class.
        /// </summary>
        /// <param name="isIPv4Supported">Indicates whether the <see cref="NetworkInterface"/> supports IPv4 or not.</param>
        /// <param name="isIPv6Supported">Indicates whether the <see cref="NetworkInterface"/> supports IPv6 or not.</param>
        /// <param name="isDHCPSupported">Indicates whether the <see cref="NetworkInterface"/> supports DHCP or not.</param>
        /// <param name="isDHCPv6Supported">Indicates whether the <see cref="NetworkInterface"/> supports DHCPv6 or not.</param>
        /// <param name="isIPv4Configurable">Indicates whether the <see cref="NetworkInterface"/> IPv4 is configurable or not.</param>
        /// <param name="isIPv6Configurable">Indicates whether the <see cref="NetworkInterface"/> IPv6 is configurable or not.</param>
        public NetworkInterfaceCapabilities(
            bool isIPv4Supported,
            bool isIPv6Supported,
            bool isDHCPSupported,
            bool isDHCPv6Supported,
            bool isIPv4Configurable,
            bool isIPv6Configurable)
        {
            // All six flags are stored as given and are independent of each other. Nothing here
            // ties a Configurable flag to its Supported flag, so IPv6 can be marked configurable
            // while IPv6 is unsupported. The type is sealed and has only get-only properties, so
            // the flags cannot change after this constructor returns.
            IsIPv4Supported = isIPv4Supported;
            IsIPv6Supported = isIPv6Supported;
            IsDHCPSupported = isDHCPSupported;
            IsDHCPv6Supported = isDHCPv6Supported;
            IsIPv4Configurable = isIPv4Configurable;
            IsIPv6Configurable = isIPv6Configurable;
        }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> supports DHCP or not.
        /// </summary>
        public bool IsDHCPSupported { get; }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> supports DHCPv6 or not.
        /// </summary>
        public bool IsDHCPv6Supported { get; }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> IPv4 is configurable or not.
        /// </summary>
        public bool IsIPv4Configurable { get; }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> supports IPv4 or not.
        /// </summary>
        public bool IsIPv4Supported { get; }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> IPv6 is configurable or not.
        /// </summary>
        public bool IsIPv6Configurable { get; }

        /// <summary>
        /// Gets if the <see cref="NetworkInterface"/> supports IPv6 or not.
        /// </summary>
        public bool IsIPv6Supported { get; }
    }
}
