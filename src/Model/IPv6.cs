using System;
using System.Linq;
using System.Net;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device IPv6 address.
    /// </summary>
    public sealed class IPv6Address : IEquatable<IPv6Address>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IPv6Address"/> class.
        /// </summary>
        /// <param name="address">The device IPv6 IP address.</param>
        /// <param name="prefixLength">The IPv6 mask (in bits).</param>
        /// <param name="type">The type of IPv6.</param>
        public IPv6Address(IPAddress address, uint? prefixLength, IPv6Type? type)
        {
            Address = address;
            PrefixLength = prefixLength;
            Type = type;
        }

        /// <summary>
        /// Gets the IPv6 address.
        /// </summary>
        public IPAddress Address { get; }

        /// <summary>
        /// Gets the IPv6 mask (in bits).
        /// </summary>
        public uint? PrefixLength { get; }

        /// <summary>
        /// Gets the IPv6 type.
        /// </summary>
        public IPv6Type? Type { get; }

        /// <summary>
        /// Returns whether other is equal to current
        /// </summary>
        /// <param name="other">other</param>
        public bool Equals(IPv6Address other)
        {
            return other != null 
                   && Equals(Address, other.Address) 
                   && Equals(PrefixLength, other.PrefixLength) 
                   && Equals(Type, other.Type);
        }

        /// <summary>
        /// String representation
        /// </summary>
        /// <returns>The IPv6 as string</returns>
        public override string ToString()
        {
            return $"IPv6: {{Address: {Address}; Prefix: {PrefixLength}; Type: {Type}}}";
        }
    }

    /// <summary>
    /// Provides information about device IPv6 configuration.
    /// </summary>
    public sealed class IPv6Configuration : IEquatable<IPv6Configuration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IPv6Configuration"/> class.
        /// </summary>
        /// <param name="addresses">The collection of device IPv6 addresses.</param>
        /// <param name="gateway">The IPv6 default gateway.</param>
        /// <param name="isEnabled">The indicator whether IPv6 is enabled.</param>
        public IPv6Configuration(System.Collections.Generic.List<IPv6Address> addresses, IPAddress gateway, bool? isEnabled)
        {
            Addresses = addresses;
            DefaultGateway = gateway;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the device IPv6 addresses.
        /// </summary>
        public System.Collections.Generic.List<IPv6Address> Addresses { get; }

        /// <summary>
        /// Gets the IPv6 default gateway.
        /// </summary>
        public IPAddress DefaultGateway { get; }

        /// <summary>
        /// Returns whether IPv6 is enabled.
        /// </summary>
        public bool? IsEnabled { get; }

        /// <summary>
        /// Returns whether other is equal to current
        /// </summary>
        /// <param name="other">other</param>
        public bool Equals(IPv6Configuration other)
        {
            return other != null 
                   && EquatableHelpers.ListEquals(Addresses, other.Addresses) 
                   && Equals(DefaultGateway, other.DefaultGateway) 
                   && Equals(IsEnabled, other.IsEnabled);
        }

        /// <summary>
        /// String representation
        /// </summary>
        /// <returns>The IPv6 configuration as string</returns>
        public override string ToString()
        {
            return $"IPv6: {{Addresses: {string.Join(", ", Addresses ?? Enumerable.Empty<IPv6Address>())}; Gateway: {DefaultGateway}; IsEnabled: {IsEnabled}}}";
        }
    }
}
