/*
 * Sorts stream connection types into SRTP and plain-RTP groups using two fixed lookup lists, and
 * tests single values for SRTP use or HTTP/HTTPS tunneling. The two list filters work
 * independently, so a type in neither list is dropped by both. Their results keep the input order
 * and any duplicates.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    public static class ConnectionTypeExtension
    {
        /// <summary>
        /// Backs both IsSrtp and GetSrtpConnectionTypes, so a new SRTP type must be added here or
        /// IsSrtp returns false for it.
        /// </summary>
        private static readonly IReadOnlyList<ConnectionType> s_srtpConnectionTypes = new List<ConnectionType>
        {
            ConnectionType.RtspsSrtpUnicast,
            ConnectionType.RtspsSrtpMulticast,
            ConnectionType.RtspsSrtpInterleaved,
            ConnectionType.RtspSrtpHttpsTunneled,
            ConnectionType.ProprietarySrtpTcp,
            ConnectionType.ProprietarySrtpUnicast,
            ConnectionType.ProprietarySrtpMulticast,
            ConnectionType.ProprietarySrtpHttpTunneled,
            ConnectionType.ProprietarySrtpHttpsTunneled,
        };

        /// <summary>
        /// Holds ProprietaryHttp alongside the RTP types, so GetNonSrtpConnectionTypes keeps it.
        /// </summary>
        private static readonly IReadOnlyList<ConnectionType> s_nonSrtpConnectionTypes = new List<ConnectionType>
        {
            ConnectionType.RtspRtpUnicast,
            ConnectionType.RtspsRtpUnicast,
            ConnectionType.RtspRtpMulticast,
            ConnectionType.RtspsRtpMulticast,
            ConnectionType.RtspRtpInterleaved,
            ConnectionType.RtspsRtpInterleaved,
            ConnectionType.RtspRtpHttpTunneled,
            ConnectionType.RtspRtpHttpsTunneled,
            ConnectionType.ProprietaryRtpTcp,
            ConnectionType.ProprietaryRtpUnicast,
            ConnectionType.ProprietaryRtpMulticast,
            ConnectionType.ProprietaryRtpHttpTunneled,
            ConnectionType.ProprietaryRtpHttpsTunneled,
            ConnectionType.ProprietaryHttp,
        };

        public static IEnumerable<ConnectionType> GetSrtpConnectionTypes(this IEnumerable<ConnectionType> connectionTypes)
        {
            // The filter is deferred, so the input is scanned only when the result is enumerated,
            // once per enumeration, with a linear Contains per element.
            return connectionTypes.Where(c => s_srtpConnectionTypes.Contains(c));
        }

        public static IEnumerable<ConnectionType> GetNonSrtpConnectionTypes(this IEnumerable<ConnectionType> connectionTypes)
        {
            return connectionTypes.Where(c => s_nonSrtpConnectionTypes.Contains(c));
        }

        public static bool IsSrtp(this ConnectionType connectionType)
        {
            return s_srtpConnectionTypes.Contains(connectionType);
        }

        public static bool IsHttpTunneled(this ConnectionType connectionType)
        {
            // Covers tunneled variants of both RTP and SRTP, so a value such as
            // ProprietarySrtpHttpTunneled is true here and in IsSrtp at once.
            return connectionType == ConnectionType.RtspRtpHttpTunneled
                || connectionType == ConnectionType.RtspRtpHttpsTunneled
                || connectionType == ConnectionType.RtspSrtpHttpsTunneled
                || connectionType == ConnectionType.ProprietaryRtpHttpTunneled
                || connectionType == ConnectionType.ProprietaryRtpHttpsTunneled
                || connectionType == ConnectionType.ProprietarySrtpHttpTunneled
                || connectionType == ConnectionType.ProprietarySrtpHttpsTunneled;
        }
    }
}
