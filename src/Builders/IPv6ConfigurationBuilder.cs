namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using System.Collections.Generic;
    using System.Net;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="IPv6Configuration"/>.
    /// </summary>
    public class IPv6ConfigurationBuilder
    {
        /// <summary>
        /// The builder stores the caller's list reference, not a copy. Later changes to that list
        /// are still visible at Build time.
        /// </summary>
        private List<IPv6Address> Addresses { get; set; }
        private IPAddress DefaultGateway { get; set; }
        private bool? IsEnabled { get; set; }

        /// <summary>
        /// Builds the instance of <see cref="IPv6Configuration"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="IPv6Configuration"/>.
        /// </returns>
        public IPv6Configuration Build()
        {
            // Any member never set is passed as null, including Addresses.
            return new IPv6Configuration(Addresses, DefaultGateway, IsEnabled);
        }

        /// <summary>
        /// Sets the list of IPv6 addresses.
        /// </summary>
        /// <param name="addresses">The list of IPv6 addresses.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6ConfigurationBuilder WithAddresses(List<IPv6Address> addresses)
        {
            Addresses = addresses;
            return this;
        }

        /// <summary>
        /// Sets the IP address of the gateway to use on the network.
        /// </summary>
        /// <param name="gateway">The IPv6 address.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6ConfigurationBuilder WithGateway(IPAddress gateway)
        {
            // WithGateway writes DefaultGateway. The method name and the property name differ.
            DefaultGateway = gateway;
            return this;
        }

        /// <summary>
        /// Sets whether or not the IPv6 interface is enabled.
        /// </summary>
        /// <param name="isEnabled">True if the IPv6 interface is enabled; false otherwise.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public IPv6ConfigurationBuilder WithIsEnabled(bool? isEnabled)
        {
            IsEnabled = isEnabled;
            return this;
        }
    }
}
