using System;
using System.Net;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device IPv4 configuration.
    /// </summary>
    public sealed class IPv4Configuration : IEquatable<IPv4Configuration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IPv4Configuration"/> class.
        /// </summary>
        /// <param name="address">The IP address.</param>
        /// <param name="subnet">The subnet mask.</param>
        /// <param name="gateway">The IP gateway.</param>
        /// <param name="useDhcp">Whether the IP configuration was obtained via DHCP.</param>
        /// <param name="isEnabled">Whether the IP configuration is enabled.</param>
        public IPv4Configuration(IPAddress address, IPAddress subnet, IPAddress gateway, bool? useDhcp,  bool? isEnabled)
        {
            // Addresses may be null. UseDhcp and IsEnabled are nullable so that an unknown state
            // stays distinct from false.
            Address = address;
            SubnetMask = subnet;
            Gateway = gateway;
            UseDhcp = useDhcp;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the IP address.
        /// </summary>
        public IPAddress Address { get; }

        /// <summary>
        /// Gets the IP gateway.
        /// </summary>
        public IPAddress Gateway { get; }

        /// <summary>
        /// Returns whether the IP configuration is enabled.
        /// </summary>
        public bool? IsEnabled { get; }

        /// <summary>
        /// Gets the subnet mask.
        /// </summary>
        public IPAddress SubnetMask { get; }

        /// <summary>
        /// Returns whether the IP configuration was obtained via DHCP.
        /// </summary>
        public bool? UseDhcp { get; }

        /// <summary>
        /// Check if IPv4Configuration is equal.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(IPv4Configuration other)
        {
            // The static object.Equals calls handle null on either side and compare IPAddress
            // instances by value. Two configurations built from separately parsed equal addresses
            // therefore still compare equal.
            return other != null 
            && Equals(Address, other.Address) 
            && Equals(IsEnabled, other.IsEnabled) 
            && Equals(Gateway, other.Gateway) 
            && Equals(SubnetMask, other.SubnetMask)
            && Equals(UseDhcp, other.UseDhcp);
        }

        /// <summary>
        /// String representation
        /// </summary>
        /// <returns>The IPv4 as string</returns>
        public override string ToString()
        {
            // Doubled braces emit literal braces around the field list, and null values print as
            // empty text.
            return $"IPv4: {{Address: {Address}; Gateway: {Gateway}; Subnet: {SubnetMask}; UseDhcp: {UseDhcp}; IsEnabled: {IsEnabled}}}";
        }
    }
}
