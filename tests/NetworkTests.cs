/*
 * Checks three things. First, the fluent network builders produce the same values as direct
 * construction. Second, the validators judge a requested IPv4 or IPv6 setting against the
 * interface's current configuration, which may be null. Third, the prefix-length and IPv6 mask
 * helpers are correct. A request naming only some fields passes when a current configuration
 * supplies the rest, and throws DriverException when there is none. A gateway outside the
 * resulting subnet or prefix throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Numerics;
using Lantedor.DeviceIntegration.Drivers.Common.Builders;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Network configuration builders, their validation and the network helpers (documentation address ranges only).
    /// </summary>
    public class NetworkTests
    {
        private static readonly IPv4Configuration s_currentIPv4 = new IPv4Configuration(
            IPAddress.Parse("192.0.2.10"), IPAddress.Parse("255.255.255.0"), IPAddress.Parse("192.0.2.1"), false, true);

        /// <summary>
        /// The current IPv6 configuration has one static address 2001:db8::10/64 with gateway
        /// 2001:db8::1 and is enabled.
        /// </summary>
        private static readonly IPv6Configuration s_currentIPv6 = new IPv6Configuration(
            new List<IPv6Address> { new IPv6Address(IPAddress.Parse("2001:db8::10"), 64, IPv6Type.Static) }, IPAddress.Parse("2001:db8::1"), true);

        [Fact]
        public void BuildersBuildTheNetworkInterface()
        {
            IPv4Configuration ipv4 = new IPv4ConfigurationBuilder()
                .WithAddress(IPAddress.Parse("192.0.2.10"))
                .WithSubnetMask(IPAddress.Parse("255.255.255.0"))
                .WithGateway(IPAddress.Parse("192.0.2.1"))
                .WithUseDhcp(false)
                .WithIsEnabled(true)
                .Build();
            IPv6Address address = new IPv6AddressBuilder().WithAddress(IPAddress.Parse("2001:db8::10")).WithPrefixLength(64).WithIPv6Type(IPv6Type.Static).Build();
            IPv6Configuration ipv6 = new IPv6ConfigurationBuilder()
                .WithAddresses(new List<IPv6Address> { address })
                .WithGateway(IPAddress.Parse("2001:db8::1"))
                .WithIsEnabled(true)
                .Build();

            NetworkInterface built = new NetworkInterfaceBuilder().WithName("eth0").WithIPv4Configuration(ipv4).WithIPv6Configuration(ipv6).WithIsEnabled(true).Build();

            Assert.Equal(new NetworkInterface("eth0", s_currentIPv4, s_currentIPv6, true), built);
            Assert.False(built.Equals(new NetworkInterface("eth0", null, null, true)));
            // Two IPv6 builders with nothing set build equal configurations, so equality copes
            // with a null address list and a null gateway.
            Assert.True(new NetworkInterface("eth0", null, new IPv6ConfigurationBuilder().Build(), true).Equals(
                new NetworkInterface("eth0", null, new IPv6ConfigurationBuilder().Build(), true)));
        }

        [Fact]
        public void IPv4ValidationChecksTheGatewayAgainstTheSubnet()
        {
            NetworkInterfaceValidator.ThrowIfInvalidIPv4NetworkConfiguration(s_currentIPv4, new IPv4ConfigurationBuilder().WithAddress(IPAddress.Parse("192.0.2.20")).Build());
            // With DHCP on and no current configuration, there are no static values to check.
            NetworkInterfaceValidator.ThrowIfInvalidIPv4NetworkConfiguration(null, new IPv4ConfigurationBuilder().WithUseDhcp(true).Build());

            Assert.Throws<ArgumentException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv4NetworkConfiguration(
                s_currentIPv4, new IPv4ConfigurationBuilder().WithGateway(IPAddress.Parse("198.51.100.1")).Build()));
            Assert.Throws<ArgumentException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv4NetworkConfiguration(
                s_currentIPv4, new IPv4ConfigurationBuilder().WithSubnetMask(IPAddress.Parse("255.255.255.240")).WithGateway(IPAddress.Parse("192.0.2.30")).Build()));
            // With no current configuration and no mask or gateway, the error is DriverException,
            // not ArgumentException.
            Assert.Throws<DriverException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv4NetworkConfiguration(
                null, new IPv4ConfigurationBuilder().WithAddress(IPAddress.Parse("192.0.2.20")).Build()));
        }

        [Fact]
        public void IPv6ValidationChecksTheGatewayAgainstThePrefix()
        {
            // A null argument leaves that part of the request unset.
            IPv6Configuration Requested(string address, uint? prefixLength, string gateway) => new IPv6ConfigurationBuilder()
                .WithAddresses(address == null ? null : new List<IPv6Address> { new IPv6Address(IPAddress.Parse(address), prefixLength, IPv6Type.Static) })
                .WithGateway(gateway == null ? null : IPAddress.Parse(gateway))
                .Build();

            // The new address stays in the current /64, and the gateway is unchanged.
            NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(s_currentIPv6, Requested("2001:db8::20", 64, null));
            // The link-local gateway fe80::1 is accepted even though it is outside 2001:db8::/64.
            NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(s_currentIPv6, Requested(null, null, "fe80::1"));
            NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(null, Requested(null, null, null));

            // 2001:db9::1 lies outside the current prefix 2001:db8::/64.
            Assert.Throws<ArgumentException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(s_currentIPv6, Requested(null, null, "2001:db9::1")));
            // 2001:db8:0:1::/64 is a different /64 from the one holding the current gateway
            // 2001:db8::1.
            Assert.Throws<ArgumentException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(s_currentIPv6, Requested("2001:db8:0:1::20", 64, null)));
            // A gateway with no current configuration and no addresses throws DriverException.
            Assert.Throws<DriverException>(() => NetworkInterfaceValidator.ThrowIfInvalidIPv6NetworkConfiguration(null, Requested(null, null, "2001:db8::1")));
        }

        [Fact]
        public void NetworkHelpersGiveThePrefixLengthAndTheIPv6Mask()
        {
            Assert.Equal(20u, NetworkHelpers.CalculatePrefixLength(IPAddress.Parse("255.255.240.0")));
            Assert.Equal(25u, NetworkHelpers.CalculatePrefixLength(IPAddress.Parse("255.255.255.128")));
            Assert.Equal(32u, NetworkHelpers.CalculatePrefixLength(IPAddress.Parse("255.255.255.255")));
            Assert.Equal(0u, NetworkHelpers.CalculatePrefixLength(IPAddress.Parse("0.0.0.0")));
            Assert.Throws<ArgumentNullException>("subnetMask", () => NetworkHelpers.CalculatePrefixLength(null!));

            // all has 128 one bits. Subtracting 2^(128 - n) - 1 clears the low 128 - n bits and
            // leaves n leading ones. For 48 that clears 80 bits.
            BigInteger all = (BigInteger.One << 128) - 1;
            Assert.Equal(BigInteger.Zero, NetworkHelpers.CalculateIpv6Mask(0));
            Assert.Equal(all - ((BigInteger.One << 80) - 1), NetworkHelpers.CalculateIpv6Mask(48));
            Assert.Equal(all - ((BigInteger.One << 64) - 1), NetworkHelpers.CalculateIpv6Mask(64));
            Assert.Equal(all - ((BigInteger.One << 56) - 1), NetworkHelpers.CalculateIpv6Mask(72));
            Assert.Equal(all, NetworkHelpers.CalculateIpv6Mask(128));
        }
    }
}
