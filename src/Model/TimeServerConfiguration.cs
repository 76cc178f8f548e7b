using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the time server configuration.
    /// </summary>
    public sealed class TimeServerConfiguration : System.IEquatable<TimeServerConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeServerConfiguration"/> class.
        /// </summary>
        /// <param name="timeServerProtocol">The time server protocol.</param>
        /// <param name="timeServers">The configured time servers.</param>
        /// <param name="fromDhcp">Indicates whether it's using the DHCP or not</param>
        /// <param name="ntpServers">The number server configured.</param>
        public TimeServerConfiguration(TimeServerProtocol timeServerProtocol, IEnumerable<string> timeServers, bool fromDhcp, int? ntpServers)
        {
            // Both checks run before any property is set. TimeServers is kept by reference, not
            // copied, so a lazy sequence is enumerated again on every Equals and GetHashCode call.
            Guard.ArgumentNotNull(timeServerProtocol, nameof(timeServerProtocol));
            Guard.ArgumentNotNull(timeServers, nameof(timeServers));

            TimeServerProtocol = timeServerProtocol;
            TimeServers = timeServers;
            FromDhcp = fromDhcp;
            NtpServers = ntpServers;
        }

        /// <summary>
        /// Gets the time server protocol.
        /// </summary>
        public TimeServerProtocol TimeServerProtocol { get; }

        /// <summary>
        /// Gets the configured time servers.
        /// </summary>
        public IEnumerable<string> TimeServers { get; }

        /// <summary>
        /// Gets the state if from DHCP or not.
        /// </summary>
        public bool FromDhcp { get; }

        /// <summary>
        /// Gets the number server configured.
        /// </summary>
        public int? NtpServers { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(TimeServerConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // SequenceEqual is order-sensitive: servers a, b do not equal b, a. NtpServers
            // compares as a nullable, so null equals null but does not equal 0.
            return TimeServerProtocol == other.TimeServerProtocol &&
                TimeServers.SequenceEqual(other.TimeServers) &&
                FromDhcp == other.FromDhcp &&
                NtpServers == other.NtpServers;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is TimeServerConfiguration other && Equals(other);
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "This is not related a data type but a field name.")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = TimeServerProtocol.GetHashCode();
                // Each server is folded in order with the same 397 mix, so the hash follows the
                // ordering that SequenceEqual relies on. A null server entry counts as 0.
                hashCode = (hashCode * 397) ^ (TimeServers != null ? TimeServers.Aggregate(0, (current, server) => (current * 397) ^ (server?.GetHashCode() ?? 0)) : 0);
                hashCode = (hashCode * 397) ^ FromDhcp.GetHashCode();
                // A null NtpServers hashes to 0, the same as the value 0. The two still differ
                // under Equals.
                hashCode = (hashCode * 397) ^ (NtpServers?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}
