namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Represents a zero based index.
    /// </summary>
    public sealed class ZeroBasedIndex : Index<ZeroBasedIndex>
    {
        /// <summary>
        /// Passing 0 as the base makes every negative value throw. This includes the implicit
        /// conversion from int and the result of -, for example 2 - 5. The &lt; and &gt; here
        /// compare only the values, and a null operand throws.
        /// </summary>
        private const int Minimum = 0;

        /// <param name="value">The value of the <see cref="Index{T}.Value"/>.</param>
        public ZeroBasedIndex(int value) : base(value, Minimum)
        {
        }

        /// <inheritdoc cref="Implicit(ZeroBasedIndex)"/>
        public static implicit operator ZeroBasedIndex(int value) => new ZeroBasedIndex(value);

        /// <summary>
        /// Adds the <see cref="Index{T}.Value"/> of the instances of <see cref="ZeroBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <returns>The instance of <see cref="ZeroBasedIndex"/>.</returns>
        public static ZeroBasedIndex operator +(ZeroBasedIndex left, ZeroBasedIndex right) => new ZeroBasedIndex(left.Value + right.Value);

        /// <summary>
        /// Subtracts the <see cref="Index{T}.Value"/> of the instances of <see cref="ZeroBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <returns>The instance of <see cref="ZeroBasedIndex"/>.</returns>
        public static ZeroBasedIndex operator -(ZeroBasedIndex left, ZeroBasedIndex right) => new ZeroBasedIndex(left.Value - right.Value);

        /// <summary>
        /// Compares the <see cref="Index{T}.Value"/> of the instances of <see cref="ZeroBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <returns>True condition.</returns>
        public static bool operator <(ZeroBasedIndex left, ZeroBasedIndex right) => left.Value < right.Value;

        /// <summary>
        /// Compares the <see cref="Index{T}.Value"/> of the instances of <see cref="ZeroBasedIndex"/>.
        /// </summary>
        /// <param name="left">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <param name="right">The instance of <see cref="ZeroBasedIndex"/>.</param>
        /// <returns>True condition.</returns>
        public static bool operator >(ZeroBasedIndex left, ZeroBasedIndex right) => left.Value > right.Value;

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString() => $"{nameof(ZeroBasedIndex)} ({nameof(Value)}={Value})";
    }
}
