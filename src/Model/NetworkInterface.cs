using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a network interface with its network properties.
    /// </summary>
    public sealed class NetworkInterface : IEquatable<NetworkInterface>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkInterface"/> class.
        /// </summary>
        /// <param name="name">The <see cref="NetworkInterface"/> name.</param>
        /// <param name="ipv4Config">The <see cref="IPv4Configuration"/>.</param>
        /// <param name="ipv6Config">The <see cref="IPv6Configuration"/>.</param>
        /// <param name="isEnabled"><c>True</c> when it's enabled, otherwise <c>false</c>.</param>
        public NetworkInterface(string name, IPv4Configuration ipv4Config, IPv6Configuration ipv6Config, bool? isEnabled)
        {
            // No argument is checked. The name, both configurations and the enabled state may all
            // be null.
            Name = name;
            IPv4Configuration = ipv4Config;
            IPv6Configuration = ipv6Config;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the <see cref="NetworkInterface"/> <see cref="IPv4Configuration"/>.
        /// </summary>
        public IPv4Configuration IPv4Configuration { get; }

        /// <summary>
        /// Gets the <see cref="NetworkInterface"/> <see cref="IPv6Configuration"/>.
        /// </summary>
        public IPv6Configuration IPv6Configuration { get; }

        /// <summary>
        /// Gets the <see cref="NetworkInterface"/> Enabled status.
        /// </summary>
        public bool? IsEnabled { get; }

        /// <summary>
        /// Gets the <see cref="NetworkInterface"/> name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(NetworkInterface other)
        {
            if (other is null)
            {
                return false;
            }

            // Two nulls count as equal for every member. A null configuration equals the other
            // side only when that side is also null. The name is compared ordinally and is
            // case-sensitive.
            return
                Equals(IsEnabled, other.IsEnabled) &&
                (IPv4Configuration?.Equals(other.IPv4Configuration) ?? other.IPv4Configuration is null) &&
                (IPv6Configuration?.Equals(other.IPv6Configuration) ?? other.IPv6Configuration is null) &&
                string.Equals(Name, other.Name);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Only the two configurations are written, with a placeholder for each one that is
            // null. Name and IsEnabled do not appear.
            return $"{IPv4Configuration?.ToString() ?? "IPv4Config: null"} {IPv6Configuration?.ToString() ?? "IPv6Config: null"}";
        }
    }
}
