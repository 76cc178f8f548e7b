using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device multicast configuration.
    /// </summary>
    public sealed class MulticastConfiguration : IEquatable<MulticastConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MulticastConfiguration"/> class.
        /// </summary>
        /// <param name="address">The multicast address.</param>
        /// <param name="port">The multicast port.</param>
        /// <param name="ttl">The multicast TTL (in seconds).</param>
        public MulticastConfiguration(string address, uint? port, uint? ttl)
        {
            // Address is a string here, not an IPAddress, and is stored without parsing, so
            // equality compares its text.
            Address = address;
            Port = port;
            Ttl = ttl;
        }

        /// <summary>
        /// Gets the multicast address.
        /// </summary>
        public string Address { get; }

        /// <summary>
        /// Gets the multicast port.
        /// </summary>
        public uint? Port { get; }

        /// <summary>
        /// Gets the multicast TTL (in seconds).
        /// </summary>
        public uint? Ttl { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(MulticastConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // string.Equals compares ordinally and case-sensitively, and it handles a null address
            // on either side.
            return string.Equals(Address, other.Address) && Port.Equals(other.Port) && Ttl.Equals(other.Ttl);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // A null obj fails the type test, so no separate null check is needed.
            return obj is MulticastConfiguration other && Equals(other);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="MulticastConfiguration"/>.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: with Address null, Port 554 and Ttl null, the hash starts at 0. It then
                // becomes (0 * 397) ^ 554 = 554, and finally (554 * 397) ^ 0 = 219938.
                var hashCode = (Address != null ? Address.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Port.HasValue ? Port.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Ttl.HasValue ? Ttl.GetHashCode() : 0);

                return hashCode;
            }
        }
    }
}
