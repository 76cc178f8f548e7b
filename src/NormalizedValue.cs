using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Represents a normalized value.
    /// </summary>
    public readonly struct NormalizedValue
    {
        /// <summary>
        /// These are the bounds for both constructors. default(NormalizedValue) bypasses the
        /// constructors, but its Value of 0 is still in range.
        /// </summary>
        private const double Minimum = 0;
        private const double Maximum = 1;

        /// <param name="normalizedValue">The normalized value to use.</param>
        public NormalizedValue(double normalizedValue)
        {
            // This constructor has no tolerance, so a value even slightly outside the bounds fails
            // the guard.
            Guard.ArgumentInRange(Minimum, Maximum, normalizedValue, nameof(normalizedValue));
            Value = normalizedValue;
        }

        /// <param name="value">Normalized value</param>
        /// <param name="epsilon">Epsilon</param>
        public NormalizedValue(double value, double epsilon)
        {
            // Values within epsilon of a bound are accepted even when they lie outside it. For
            // example, 1.0000001 with epsilon 0.000001 passes.
            ThrowIfInvalidValue(value, epsilon);
            // Clamping must follow the check, because the check admits values just outside the
            // bounds. With the example above, 1.0000001 is stored as 1.
            value = BoundValue(value);
            Value = value;
        }

        /// <summary>
        /// The normalized value.
        /// </summary>
        public double Value { get; }

        /// <summary>
        /// Implicitly converts to <see cref="double"/>.
        /// </summary>
        /// <param name="normalizedValue">The normalized value.</param>
        public static implicit operator double(NormalizedValue normalizedValue) => normalizedValue.Value;

        /// <summary>
        /// Implicitly converts to <see cref="float"/>.
        /// </summary>
        /// <param name="normalizedValue">The normalized value.</param>
        public static implicit operator float(NormalizedValue normalizedValue) => (float)normalizedValue.Value;

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString() => $"{nameof(Value)}={Value}";

        private static void ThrowIfInvalidValue(double value, double epsilon)
        {
            // A value near a bound returns early and skips the range guard.
            if (DoubleExtensions.IsEquivalentTo(value, Minimum, epsilon))
            {
                return;
            }

            if (DoubleExtensions.IsEquivalentTo(value, Maximum, epsilon))
            {
                return;
            }

            Guard.ArgumentInRange(Minimum, Maximum, value, nameof(value));
        }

        private static double BoundValue(double value)
        {
            if (value < Minimum)
            {
                return Minimum;
            }

            if (value > Maximum)
            {
                return Maximum;
            }

            return value;
        }
    }
}
