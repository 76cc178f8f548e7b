using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Lantedor.DeviceIntegration.Drivers.Common.Identification
{
    /// <summary>
    /// MAC address representation of a device.
    /// </summary>
    public sealed class MacAddress : IEquatable<MacAddress>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MacAddress"/> class from a string.
        /// </summary>
        /// <param name="address">The MAC address as a string.</param>
        public MacAddress(string address)
        {
            if (address == null)
            {
                throw new ArgumentNullException(nameof(address));
            }

            // Replace colons by dashes.
            address = address.Replace(':', '-');

            // Initialize this object from a string.
            PhysicalAddress = PhysicalAddress.Parse(address.ToUpperInvariant());

            // Parse does not fix the byte count, so an address of any other length is rejected
            // here after parsing.
            if (PhysicalAddress.GetAddressBytes().Length != 6)
            {
                throw new FormatException("The MAC address must be composed of exactly 6 bytes.");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MacAddress"/> class from a byte array.
        /// </summary>
        /// <param name="address">The MAC address as an array of bytes.</param>
        public MacAddress(byte[] address)
        {
            if (address == null)
            {
                throw new ArgumentNullException(nameof(address));
            }

            if (address.Length != 6)
            {
                throw new ArgumentException("MAC address must be composed of exactly 6 bytes");
            }

            PhysicalAddress = new PhysicalAddress(address);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MacAddress"/> class from a <see cref="Guid"/>.
        /// </summary>
        /// <param name="id">The unique identifier.</param>
        public MacAddress(Guid id)
        {
            // Only the all-empty GUID is refused; any other GUID passes, whatever its last six
            // bytes are.
            if (id.Equals(Guid.Empty))
            {
                throw new ArgumentException("Guid must not be empty to initialize a MAC address.");
            }

            // Last six (6) bytes from Guid.
            var bytes = id.ToByteArray().Skip(10).ToArray();
            // ToByteArray gives 16 bytes, so Skip(10) leaves exactly six; they follow the last
            // group of the GUID text in order, e.g. ...-0a0b0c0d0e0f gives 0A0B0C0D0E0F.
            PhysicalAddress = new PhysicalAddress(bytes);
        }

        private PhysicalAddress PhysicalAddress { get; }

        /// <inheritdoc />
        public bool Equals(MacAddress other)
        {
            // MacAddress defines no == operator, so this is a reference check against null.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two instances are equal when their six bytes match, whichever constructor built
            // them.
            return Equals(PhysicalAddress, other.PhysicalAddress);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return (obj is MacAddress castedObj) && Equals(castedObj);
        }

        /// <summary>
        /// Gets the address as an array of bytes.
        /// </summary>
        /// <returns>The address as an array of bytes.</returns>
        public byte[] GetAddressBytes()
        {
            return PhysicalAddress.GetAddressBytes();
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same PhysicalAddress that Equals compares, so equal addresses hash alike.
            return PhysicalAddress.GetHashCode();
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // PhysicalAddress text is twelve uppercase hex digits with no separators, e.g.
            // 0A0B0C0D0E0F.
            return PhysicalAddress.ToString();
        }
    }
}
