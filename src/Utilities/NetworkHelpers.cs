/*
 * Converts between mask forms. CalculatePrefixLength counts the leading one bits of a mask
 * address, and CalculateIpv6Mask builds a BigInteger whose top prefixLength bits, out of 128, are
 * set.
 */
using System;
using System.Numerics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public static class NetworkHelpers
    {
        public static uint CalculatePrefixLength(System.Net.IPAddress subnetMask)
        {
            Guard.ArgumentNotNull(subnetMask, nameof(subnetMask));

            uint count = 0;

            foreach (byte b in subnetMask.GetAddressBytes())
            {
                if (b == 0)
                {
                    break;
                }
                else if (b == 255)
                {
                    count += 8;
                }
                else
                {
                    count += (8 - (uint) Math.Log((byte) ~b + 1, 2));
                }
            }

            return count;
        }

        public static BigInteger CalculateIpv6Mask(uint prefixLength)
        {
            BigInteger internalMask = BigInteger.Zero;
            if (prefixLength > 64)
            {
                internalMask = ulong.MaxValue;
                internalMask <<= 64;
                internalMask += ulong.MaxValue << (int) (128 - prefixLength);
            }
            else if (prefixLength == 64)
            {
                internalMask = ulong.MaxValue;
                internalMask <<= 64;
            }
            else if (prefixLength != 0)
            {
                // Prefix 0 skips this branch and keeps the zero mask, because C# masks a ulong
                // shift count to six bits and a shift by 64 would leave all ones.
                internalMask = ulong.MaxValue << (int) (64 - prefixLength);
                internalMask <<= 64;
            }

            return internalMask;
        }
    }
}
