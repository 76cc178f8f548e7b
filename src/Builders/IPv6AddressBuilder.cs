namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using System.Net;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="IPv6Address"/>.
    /// </summary>
    public class IPv6AddressBuilder
    {
        /// <summary>
        /// Every field stays null until set. Build forwards them without validation.
        /// </summary>
        private IPAddress Address { get; set; }
        /// <summary>
        /// Null means "not specified". No range check is made here, so values above 128 pass
        /// through.
        /// </summary>
        private uint? PrefixLength { get; set; }
        private IPv6Type? Type { get; set; }

        /// <summary>
        /// Builds the instance of <see cref="IPv6Address"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="IPv6Address"/>.
        /// </returns>
        public IPv6Address Build()
        {
            // The constructor order is address, prefix length, type.
            return new IPv6Address(Address, PrefixLength, Type);
        }

        /// <summary>
        /// Sets the IPv6 address.
        /// </summary>
        /// <param name="address">The IPv6 address.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6AddressBuilder WithAddress(IPAddress address)
        {
            Address = address;
            return this;
        }

        /// <summary>
        /// Sets the type of the IPv6 address.
        /// </summary>
        /// <param name="type">The <see cref="IPv6Type"/>.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6AddressBuilder WithIPv6Type(IPv6Type? type)
        {
            Type = type;
            return this;
        }

        /// <summary>
        /// Sets the IPv6 subnet mask prefix length.
        /// </summary>
        /// <param name="prefixLength">The IPv6 subnet mask prefix length.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6AddressBuilder WithPrefixLength(uint? prefixLength)
        {
            PrefixLength = prefixLength;
            return this;
        }
    }
}
