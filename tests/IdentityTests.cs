/*
 * Checks that GuidIdentity compares by its Guid and passes that Guid to a caller-supplied
 * IIdentifierBuilder. Also checks that MacAddress parses, compares and formats six-byte addresses.
 * RecordingBuilder is a DispatchProxy, so each interface call is logged as its method name and
 * first argument, which shows the test which builder method the identity used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Identities and MAC addresses.
    /// </summary>
    public class IdentityTests
    {
        [Fact]
        public void GuidIdentitiesAreEqualByGuidAndHandItToTheCallersBuilder()
        {
            var guid = Guid.NewGuid();
            var identity = new GuidIdentity(guid);
            // The returned object is both an IIdentifierBuilder and a RecordingBuilder, which is
            // why the later cast to read Calls works.
            IIdentifierBuilder builder = DispatchProxy.Create<IIdentifierBuilder, RecordingBuilder>();

            Assert.True(identity.Equals((Identity)new GuidIdentity(guid)));
            Assert.Equal(identity.GetHashCode(), new GuidIdentity(guid).GetHashCode());
            Assert.False(identity.Equals(new GuidIdentity()));
            // An identity must not equal the raw Guid it wraps.
            Assert.False(identity.Equals(guid));

            // The proxy returns itself from WithGuid, so Assert.Same holds only if the identity
            // returns the builder's result.
            Assert.Same(builder, identity.GetIdentifierBuilder(builder));
            Assert.Equal(new[] { ("WithGuid", (object)guid) }, ((RecordingBuilder)builder).Calls);
        }

        [Fact]
        public void MacAddressesParseEitherSeparatorAndFormatAsHex()
        {
            // The input mixes upper and lower case and uses colons. The next line shows that
            // hyphens and upper case give the same address.
            var address = new MacAddress("00:1a:2B:3c:4D:5e");

            Assert.Equal(new MacAddress("00-1A-2B-3C-4D-5E"), address);
            Assert.Equal(new MacAddress(new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E }), address);
            Assert.NotEqual(new MacAddress("00-1A-2B-3C-4D-5F"), address);
            // ToString gives upper-case hex with no separators.
            Assert.Equal("001A2B3C4D5E", address.ToString());
            // Five groups or a non-hex group throw FormatException, and a five-byte array throws
            // ArgumentException.
            Assert.Throws<FormatException>(() => new MacAddress("00:1A:2B:3C:4D"));
            Assert.Throws<FormatException>(() => new MacAddress("00:1A:2B:3C:4D:ZZ"));
            Assert.Throws<ArgumentException>(() => new MacAddress(new byte[5]));
        }

        /// <summary>
        /// An <see cref="IIdentifierBuilder"/> of the caller that records what it is handed.
        /// </summary>
        public class RecordingBuilder : DispatchProxy
        {
            public List<(string, object)> Calls { get; } = new List<(string, object)>();

            protected override object Invoke(MethodInfo? targetMethod, object?[]? args)
            {
                // Only the first argument is recorded, so this proxy suits builder methods with at
                // least one parameter.
                Calls.Add((targetMethod!.Name, args![0]!));
                // Returning the proxy lets calls chain fluently, and the Assert.Same check relies
                // on it.
                return this;
            }
        }
    }
}
