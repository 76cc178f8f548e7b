using System;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Represents a one based index.
    /// </summary>
    public sealed class OneBasedIndex : Index<OneBasedIndex>
    {
        /// <summary>
        /// Passing 1 as the base makes every value below 1 throw. This includes the implicit
        /// conversion from int and the results of + and -, for example 3 - 3. ToZeroBased subtracts
        /// the base, so 1 becomes 0. The &lt; and &gt; here compare only the values, and a null
        /// operand throws.
        /// </summary>
        private const int Minimum = 1;

        /// <param name="value">The value of the <see cref="Index{T}.Value"/>.</param>
        public OneBasedIndex(int value) : base(value, Minimum)
        {
        }

        /// <inheritdoc cref="Implicit(OneBasedIndex)"/>
        public static implicit operator OneBasedIndex(int value) => new OneBasedIndex(value);

        /// <summary>
        /// Adds the <see cref="Index{T}.Value"/> of the instances of <see cref="OneBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <returns>The instance of <see cref="OneBasedIndex"/>.</returns>
        public static OneBasedIndex operator +(OneBasedIndex left, OneBasedIndex right) => new OneBasedIndex(left.Value + right.Value);

        /// <summary>
        /// Subtracts the <see cref="Index{T}.Value"/> of the instances of <see cref="OneBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <returns>The instance of <see cref="OneBasedIndex"/>.</returns>
        public static OneBasedIndex operator -(OneBasedIndex left, OneBasedIndex right) => new OneBasedIndex(left.Value - right.Value);

        /// <summary>
        /// Compares the <see cref="Index{T}.Value"/> of the instances of <see cref="OneBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <returns>True condition.</returns>
        public static bool operator <(OneBasedIndex left, OneBasedIndex right) => left.Value < right.Value;

        /// <summary>
        /// Compares the <see cref="Index{T}.Value"/> of the instances of <see cref="OneBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="OneBasedIndex"/>.</param>
        /// <returns>True condition.</returns>
        public static bool operator >(OneBasedIndex left, OneBasedIndex right) => left.Value > right.Value;

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString() => $"{nameof(OneBasedIndex)} ({nameof(Value)}={Value})";

        /// <summary>
        /// Converts a <see cref="OneBasedIndex"/> to corresponding <see cref="ZeroBasedIndex"/>.
        /// </summary>
        /// <returns>The instance of <see cref="ZeroBasedIndex"/>.</returns>
        public ZeroBasedIndex ToZeroBased() => new ZeroBasedIndex(Value - BaseNumber);
    }
}
