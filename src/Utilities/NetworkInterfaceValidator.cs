/*
 * Checks that a requested network configuration keeps the gateway on the same network as the
 * address. Each check returns early when the request changes nothing. It then fills each missing
 * requested value from the current configuration and throws DriverException if data is still
 * missing. It throws ArgumentException when gateway and address differ under the mask. IPv4 masks
 * come from NetworkHelpers.CalculatePrefixLength; IPv6 masks come from
 * NetworkHelpers.CalculateIpv6Mask, using the first address entry's prefix length.
 */
using System;
using System.Linq;
using System.Numerics;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public static class NetworkInterfaceValidator
    {
        private const uint MaximumIPv4SubnetMaskPrefixLength = 32;

        public static void ThrowIfInvalidIPv4NetworkConfiguration(IPv4Configuration currentIpv4Configuration, IPv4Configuration requestedIpv4Configuration)
        {
            // A null request, or one with address, gateway and mask all null, needs no check.
            if (!IsRequestingIpv4ConfigurationChange(requestedIpv4Configuration))
            {
                return;
            }

            // Values are merged field by field, so a request that changes only the gateway is
            // checked against the current address and mask.
            System.Net.IPAddress gateway = requestedIpv4Configuration?.Gateway ?? currentIpv4Configuration?.Gateway;
            System.Net.IPAddress address = requestedIpv4Configuration?.Address ?? currentIpv4Configuration?.Address;
            System.Net.IPAddress subnetMask = requestedIpv4Configuration?.SubnetMask ?? currentIpv4Configuration?.SubnetMask;

            if (gateway == null || address == null || subnetMask == null)
            {
                throw new DriverException("Couldn't validate the IPv4 network settings to configure on the device.");
            }
            
            uint gatewayNetworkId = BitConverter.ToUInt32(gateway.GetAddressBytes().Reverse().ToArray(), 0);
            uint ipAddressNetworkId = BitConverter.ToUInt32(address.GetAddressBytes().Reverse().ToArray(), 0);
            uint maskPrefixLength = NetworkHelpers.CalculatePrefixLength(subnetMask);
            
            uint mask = uint.MaxValue << (int) (MaximumIPv4SubnetMaskPrefixLength - maskPrefixLength);
            if ((gatewayNetworkId & mask) != (ipAddressNetworkId & mask))
            {
                throw new ArgumentException("The IPv4 gateway address and subnet mask to configure on the device do not pass the validity check.");
            }
        }

        public static void ThrowIfInvalidIPv6NetworkConfiguration(IPv6Configuration currentIpv6Configuration, IPv6Configuration requestedIpv6Configuration)
        {
            if (!IsRequestingIpv6ConfigurationChange(requestedIpv6Configuration))
            {
                return;
            }
            
            System.Net.IPAddress gateway = requestedIpv6Configuration?.DefaultGateway ?? currentIpv6Configuration?.DefaultGateway;
            // Only the first Addresses entry supplies address and prefix length, and each falls
            // back separately to the current configuration.
            System.Net.IPAddress address = requestedIpv6Configuration?.Addresses?.FirstOrDefault()?.Address ?? currentIpv6Configuration?.Addresses?.FirstOrDefault()?.Address;
            uint? prefixLength = requestedIpv6Configuration?.Addresses?.FirstOrDefault()?.PrefixLength ?? currentIpv6Configuration?.Addresses?.FirstOrDefault()?.PrefixLength;

            // Unlike IPv4, a missing gateway is not an error here; it ends the check just below.
            if (address == null || prefixLength == null)
            {
                throw new DriverException("Couldn't validate the IPv6 network settings to configure on the device.");
            }

            // Check if the new configuration object for link local only + default gateway is provided
            if (gateway == null || ReferenceEquals(gateway, System.Net.IPAddress.IPv6None))
            {
                return;
            }

            // i.e. gateway fe80::e887:1cff:fee1:75fc/ IPAddress with no scopeID
            if (gateway.IsIPv6LinkLocal)
            {
                return;
            }

            // Reversed bytes match the little-endian order that BigInteger's byte-array
            // constructor reads, so the first address byte becomes the most significant.
            BigInteger gatewayNetworkId = new BigInteger(gateway.GetAddressBytes().Reverse().ToArray());
            BigInteger ipAddressNetworkId = new BigInteger(address.GetAddressBytes().Reverse().ToArray());
            BigInteger mask = NetworkHelpers.CalculateIpv6Mask(prefixLength.GetValueOrDefault());

            // Only the top prefixLength bits are compared; with prefix 64, addresses that share
            // their first four groups pass.
            if ((gatewayNetworkId & mask) != (ipAddressNetworkId & mask))
            {
                throw new ArgumentException("The IPv6 gateway address and IPv6 Address to configure on the device do not pass the validity check.");
            }
        }
        
        private static bool IsRequestingIpv4ConfigurationChange(IPv4Configuration requestedIpv4Configuration)
        {
            // A single non-null field is enough to count as a change.
            return requestedIpv4Configuration?.Address != null || 
                   requestedIpv4Configuration?.Gateway != null || 
                   requestedIpv4Configuration?.SubnetMask != null;
        }

        private static bool IsRequestingIpv6ConfigurationChange(IPv6Configuration requestedIpv6Configuration)
        {
            
            System.Net.IPAddress address = requestedIpv6Configuration?.Addresses?.FirstOrDefault()?.Address;
            
            // if address, default gateway and prefix length are all null, then we are not requesting any change
            if (address == null)
            {
                if (requestedIpv6Configuration?.DefaultGateway == null &&
                    requestedIpv6Configuration?.Addresses?.FirstOrDefault()?.PrefixLength == null)
                {
                    return false;
                }
            }

            // Reached when the first address is set, or when it is null but the gateway or the
            // first prefix length is set.
            return true;
        }
    }
}
