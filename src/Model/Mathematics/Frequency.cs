using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a periodic rate of occurrence of a vibratory phenomenon.
    /// </summary>
    public struct Frequency : IEquatable<Frequency>, IComparable<Frequency>
    {
        /// <summary>
        /// No unit is stored. ToKilo treats the value as being in the base unit. default(Frequency)
        /// holds 0.
        /// </summary>
        private readonly double m_value;

        /// <summary>
        /// Initializes a new instance of the <see cref="Frequency"/> class.
        /// </summary>
        /// <param name="value">The frequency value.</param>
        public Frequency(double value)
        {
            // Not validated: zero, negative values and NaN are accepted.
            m_value = value;
        }

        /// <summary>
        /// Determines if left and right operands are equal.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><see langword="true"/> if equal, <see langword="false"/> if not.</returns>
        public static bool operator ==(Frequency left, Frequency right)
        {
            // The static Equals boxes both operands and reaches the override, so == uses the
            // IsEquivalentTo tolerance.
            return Equals(left, right);
        }

        /// <summary>
        /// Determines if left and right operands are different.
        /// </summary>
        /// <param name="left">The left operand.</param>
        /// <param name="right">The right operand.</param>
        /// <returns><see langword="true"/> if different, <see langword="false"/> if not.</returns>
        public static bool operator !=(Frequency left, Frequency right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Determines if the left operand is less than the right operand.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if left operand is less than right operand, <see langword="false"/> if not.</returns>
        public static bool operator <(Frequency left, Frequency right)
        {
            // The ordering operators compare exactly, so two values within the tolerance can be ==
            // and < at once.
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Determines if the left operand is greater than the right operand.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if left operand is greater than right operand, <see langword="false"/> if not.</returns>
        public static bool operator >(Frequency left, Frequency right)
        {
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Determines if the left operand is less than or equal to the right operand.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if left operand is less than or equal to right operand, <see langword="false"/> if not.</returns>
        public static bool operator <=(Frequency left, Frequency right)
        {
            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// Determines if the left operand is greater than or equal to the right operand.
        /// </summary>
        /// <param name="left">Left operand.</param>
        /// <param name="right">Right operand.</param>
        /// <returns><see langword="true"/> if left operand is greater than or equal to right operand, <see langword="false"/> if not.</returns>
        public static bool operator >=(Frequency left, Frequency right)
        {
            return left.CompareTo(right) >= 0;
        }

        /// <inheritdoc />
        public int CompareTo(Frequency other)
        {
            // double.CompareTo sorts NaN below every number and treats two NaN values as equal.
            return m_value.CompareTo(other.m_value);
        }

        /// <inheritdoc />
        public bool Equals(Frequency other)
        {
            // How close two values must be is decided by IsEquivalentTo, not here.
            return m_value.IsEquivalentTo(other.m_value);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj is Frequency other)
            {
                return Equals(other);
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Values equal within the tolerance of IsEquivalentTo can differ, so the value takes no part in the hash.
            return 0;
        }

        /// <summary>
        /// Converts the <see cref="Frequency"/> in value.
        /// </summary>
        /// <returns>The <see langword="double"/> value of the <see cref="Frequency"/>.</returns>
        public double ToValue()
        {
            // Returns the raw stored value with no conversion.
            return m_value;
        }

        /// <summary>
        /// Converts the <see cref="Frequency"/> in kilo.
        /// </summary>
        /// <returns>The <see langword="double"/> value of the <see cref="Frequency"/> in kilo.</returns>
        public double ToKilo()
        {
            // 2500 gives 2.5. The result is not rounded.
            return m_value / 1000.0;
        }
    }
}
