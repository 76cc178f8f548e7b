namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using System.Net;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="IPv4Configuration"/>.
    /// </summary>
    public class IPv4ConfigurationBuilder
    {
        /// <summary>
        /// Every field stays null until its With method is called. Build passes nulls through as
        /// they are, and nothing is validated here.
        /// </summary>
        private IPAddress Address { get; set; }
        private IPAddress Gateway { get; set; }
        private bool? IsEnabled { get; set; }
        private IPAddress SubnetMask { get; set; }
        /// <summary>
        /// The nullable flags keep "not specified" (null) apart from an explicit false.
        /// </summary>
        private bool? UseDhcp { get; set; }

        /// <summary>
        /// Builds the instance of <see cref="IPv4Configuration"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="IPv4Configuration"/>.
        /// </returns>
        public IPv4Configuration Build()
        {
            // The argument order differs from the declaration order: address, subnet mask,
            // gateway, DHCP, enabled. Mask and gateway are both IPAddress, so swapping them still
            // compiles.
            return new IPv4Configuration(Address, SubnetMask, Gateway, UseDhcp, IsEnabled);
        }

        /// <summary>
        /// Sets the IPv4 address.
        /// </summary>
        /// <param name="address">The IPv4 address.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv4ConfigurationBuilder WithAddress(IPAddress address)
        {
            Address = address;
            return this;
        }

        /// <summary>
        /// Sets the IP address of the gateway to use on the network.
        /// </summary>
        /// <param name="gateway">The IPv4 address.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv4ConfigurationBuilder WithGateway(IPAddress gateway)
        {
            Gateway = gateway;
            return this;
        }

        /// <summary>
        /// Sets whether or not the IPv4 interface is enabled.
        /// </summary>
        /// <param name="isEnabled">True if the IPv4 interface is enabled; false otherwise.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv4ConfigurationBuilder WithIsEnabled(bool? isEnabled)
        {
            IsEnabled = isEnabled;
            return this;
        }

        /// <summary>
        /// Sets the IPv4 subnet mask.
        /// </summary>
        /// <param name="subnet">The IPv4 subnet mask.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv4ConfigurationBuilder WithSubnetMask(IPAddress subnet)
        {
            SubnetMask = subnet;
            return this;
        }

        /// <summary>
        /// Sets whether or not to use an IPv4 DHCP server.
        /// </summary>
        /// <param name="useDhcp">True if DHCP is used; false otherwise.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv4ConfigurationBuilder WithUseDhcp(bool? useDhcp)
        {
            UseDhcp = useDhcp;
            return this;
        }
    }
}
