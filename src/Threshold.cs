using System;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines Threshold configuration.
    /// </summary>
    public sealed class Threshold : IEquatable<Threshold>
    {
        /// <param name="on"><inheritdoc cref="On"/></param>
        /// <param name="off"><inheritdoc cref="Off"/></param>
        public Threshold(Percentage on, Percentage? off)
        {
            // On must lie between Off and Percentage.Maximum. When Off is absent, the lower bound
            // is Percentage.Minimum instead. For example, an Off of 20 with an On of 10 fails the
            // guard.
            Guard.ArgumentInRange(off.HasValue ? (uint)off.Value : Percentage.Minimum, Percentage.Maximum, (uint)on, nameof(on));
            On = on;
            Off = off;
        }

        /// <summary>
        /// Defines threshold configuration to produce a "Event Off" type event. Only applicable to type "Interval".
        /// </summary>
        public Percentage? Off { get; }

        /// <summary>
        /// Defines threshold configuration to produce a "Event On" type event. Only applicable to type "Event" and "Interval".
        /// </summary>
        public Percentage On { get; }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is Threshold other && Equals(other);
        }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(Threshold other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two thresholds without Off are equal when their On values match. An absent Off never
            // equals a present one.
            return Off == other.Off && On == other.On;
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            unchecked
            {
                // The unchecked block lets the multiplication wrap on overflow instead of throwing
                // in a checked build.
                return (On.GetHashCode() * 397) ^ Off.GetHashCode();
            }
        }

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString()
        {
            return $"{{On: {On}; Off: {Off}}}";
        }
    }
}
