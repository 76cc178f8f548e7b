using System;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Represents a percentage.
    /// </summary>
    public struct Percentage : IEquatable<Percentage>, IComparable<Percentage>
    {
        /// <summary>
        /// The percentage value's minimum.
        /// </summary>
        public const uint Minimum = 0;

        /// <summary>
        /// The percentage value's maximum.
        /// </summary>
        public const uint Maximum = 100;

        /// <summary>
        /// Held in percent, not as a fraction: 50.5 means 50.5 %, not 0.505.
        /// </summary>
        private readonly double m_value;

        /// <param name="value">Percentage value.</param>
        public Percentage(double value)
        {
            // Only this constructor makes this Guard call. The implicit conversion from double
            // also comes through here, while the NormalizedValue constructor and
            // default(Percentage), which holds 0, bypass it.
            Guard.ArgumentInRange(Minimum, Maximum, value, nameof(value));
            m_value = value;
        }

        /// <param name="value">Normalized value.</param>
        public Percentage(NormalizedValue value)
        {
            const uint multiplier = 100;
            // This is the inverse of Normalized(): a normalized 0.505 gives 0.505 * 100 + 0 =
            // 50.5. The input is not range-checked here.
            m_value = ((double)value * multiplier) + Minimum;
        }

        /// <summary>
        /// Gets the allowed percentage range.
        /// </summary>
        public static Range<uint> Range => new Range<uint>(Minimum, Maximum);

        /// <summary>
        /// Implicitly casts to <see cref="Percentage"/>.
        /// </summary>
        /// <param name="value">The percentage value.</param>
        public static implicit operator Percentage(double value) => new Percentage(value);

        /// <summary>
        /// Implicitly casts to <see cref="double"/>.
        /// </summary>
        /// <param name="percentage">The percentage.</param>
        public static implicit operator double(Percentage percentage) => percentage.m_value;

        /// <summary>
        /// Implicitly casts to <see cref="uint"/>.
        /// </summary>
        /// <param name="percentage">The percentage.</param>
        public static implicit operator uint(Percentage percentage) => (uint)Math.Round(percentage.m_value, MidpointRounding.AwayFromZero);

        /// <inheritdoc cref="object.Equals(object, object)"/>
        public static bool operator ==(Percentage o1, Percentage o2) => o1.Equals(o2);

        /// <inheritdoc cref="Equals(Percentage)"/>
        public static bool operator !=(Percentage o1, Percentage o2) => !o1.Equals(o2);

        /// <inheritdoc cref="object.Equals(object, object)"/>
        public static bool operator <(Percentage o1, Percentage o2) => o1.m_value < o2.m_value;

        /// <inheritdoc cref="operator &lt;"/>
        public static bool operator <=(Percentage o1, Percentage o2) => o1.m_value <= o2.m_value;

        /// <inheritdoc cref="object.Equals(object, object)"/>
        public static bool operator >(Percentage o1, Percentage o2) => o1.m_value > o2.m_value;

        /// <inheritdoc cref="operator &gt;"/>
        public static bool operator >=(Percentage o1, Percentage o2) => o1.m_value >= o2.m_value;

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings:
        /// - Less than zero: This instance precedes <c>other</c> in the sort order.
        /// - Zero: This instance occurs in the same position in the sort order as <c>other</c>.
        /// - Greater than zero: This instance follows <c>other</c> in the sort order.
        /// </returns>
        public int CompareTo(Percentage other) => m_value.CompareTo(other.m_value);

        /// <inheritdoc cref="Equals(Percentage)"/>
        public bool Equals(Percentage other) => m_value.IsEquivalentTo(other.m_value);

        /// <inheritdoc cref="object.Equals(object, object)"/>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            // Only a boxed Percentage matches. A boxed double of the same value returns false,
            // because the implicit conversion is not applied to object arguments.
            if (obj is Percentage percentage)
            {
                return Equals(percentage);
            }

            return false;
        }

        /// <inheritdoc cref="object.GetHashCode"/>
        // Values equal within the tolerance of IsEquivalentTo can differ, so the value takes no part in the hash.
        public override int GetHashCode() => 0;

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString() => $"{m_value} %";

        /// <summary>
        /// Normalizes the value.
        /// </summary>
        /// <returns>The normalized value.</returns>
        public NormalizedValue Normalized()
        {
            const double multiplier = 100;
            // Undoes the constructor's scaling: 50.5 % gives (50.5 - 0) / 100 = 0.505.
            return new NormalizedValue((m_value - Minimum) / multiplier);
        }
    }
}
