namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="NetworkInterface"/>.
    /// </summary>
    public class NetworkInterfaceBuilder
    {
        /// <summary>
        /// The properties share the names of the model types. Inside this class, assignments such
        /// as the one in WithIPv4Configuration resolve to the property.
        /// </summary>
        private IPv4Configuration IPv4Configuration { get; set; }
        private IPv6Configuration IPv6Configuration { get; set; }
        /// <summary>
        /// Null means "not specified". It is kept apart from false.
        /// </summary>
        private bool? IsEnabled { get; set; }
        private string Name { get; set; }

        /// <summary>
        /// Builds the instance of <see cref="NetworkInterface"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="NetworkInterface"/>.
        /// </returns>
        public NetworkInterface Build()
        {
            // The order is name, IPv4, IPv6, enabled. Any member never set is passed as null.
            return new NetworkInterface(Name, IPv4Configuration, IPv6Configuration, IsEnabled);
        }

        /// <summary>
        /// Sets the <see cref="IPv4Configuration"/>.
        /// </summary>
        /// <param name="ipv4Configuration">The <see cref="IPv4Configuration"/> settings.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public NetworkInterfaceBuilder WithIPv4Configuration(IPv4Configuration ipv4Configuration)
        {
            IPv4Configuration = ipv4Configuration;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="IPv6Configuration"/>.
        /// </summary>
        /// <param name="ipv6Configuration">The <see cref="IPv6Configuration"/> settings.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public NetworkInterfaceBuilder WithIPv6Configuration(IPv6Configuration ipv6Configuration)
        {
            IPv6Configuration = ipv6Configuration;
            return this;
        }

        /// <summary>
        /// Sets whether or not the network interface is enabled.
        /// </summary>
        /// <param name="isEnabled">True if the network interface is enabled, false otherwise.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public NetworkInterfaceBuilder WithIsEnabled(bool? isEnabled)
        {
            IsEnabled = isEnabled;
            return this;
        }

        /// <summary>
        /// Sets the name of the network interface.
        /// </summary>
        /// <param name="name">The name of the network interface.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public NetworkInterfaceBuilder WithName(string name)
        {
            Name = name;
            return this;
        }
    }
}
