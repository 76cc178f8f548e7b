/*
 * Checks the ConnectionType extensions that classify streaming types as SRTP or not and as
 * HTTP-tunnelled or not. Also checks two DriverException helpers. The two SRTP filters must split
 * the enum into parts that together return every member. The fixed counts pin the classification,
 * so adding enum members means updating these tests.
 */
using System;
using System.Linq;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using Lantedor.DeviceIntegration.Drivers.Common.Extensions;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Streaming connection types and driver errors.
    /// </summary>
    public class ModelExtensionTests
    {
        [Fact]
        public void ConnectionTypesSplitIntoSrtpAndNonSrtp()
        {
            ConnectionType[] all = Enum.GetValues<ConnectionType>();

            ConnectionType[] srtp = all.GetSrtpConnectionTypes().ToArray();
            ConnectionType[] nonSrtp = all.GetNonSrtpConnectionTypes().ToArray();

            Assert.Equal(9, srtp.Length);
            Assert.All(srtp, type => Assert.True(type.IsSrtp()));
            Assert.All(nonSrtp, type => Assert.False(type.IsSrtp()));
            // Sorting both sides turns this into a set check: no member is lost or duplicated
            // between the two filters.
            Assert.Equal(all.OrderBy(type => type), srtp.Concat(nonSrtp).OrderBy(type => type));
            // The filter also works on an arbitrary sequence, dropping the RTP type.
            Assert.Equal(new[] { ConnectionType.RtspsSrtpUnicast }, new[] { ConnectionType.RtspRtpUnicast, ConnectionType.RtspsSrtpUnicast }.GetSrtpConnectionTypes());
        }

        [Fact]
        public void HttpTunneledConnectionTypes()
        {
            ConnectionType[] tunneled = Enum.GetValues<ConnectionType>().Where(type => type.IsHttpTunneled()).ToArray();

            Assert.Equal(7, tunneled.Length);
            // Tunnelled types are also checked by name: each must contain "Tunneled".
            Assert.All(tunneled, type => Assert.Contains("Tunneled", type.ToString()));
        }

        [Fact]
        public void DriverErrors()
        {
            var root = new InvalidOperationException("root");
            var identity = new GuidIdentity(Guid.NewGuid());

            // GetDeepestException follows the inner exceptions down to root, and an exception with
            // no inner one returns itself.
            Assert.Same(root, new DriverException("outer", new FeatureNotSupportedException("middle", root)).GetDeepestException());
            Assert.Same(root, root.GetDeepestException());

            DriverException exists = new VideoEncodingProfileAlreadyExistsException(identity);
            // The message must include the identity's ToString text.
            Assert.Contains(identity.ToString(), exists.Message);
        }
    }
}
