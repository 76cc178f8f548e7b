using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a range of supported values.
    /// </summary>
    /// <typeparam name="T">The type of object.</typeparam>
    public abstract class RangeSupportedValues<T> : SupportedValues<T>
        where T : IComparable<T>
    {
        private readonly T m_maximum;
        private readonly T m_minimum;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeSupportedValues{T}"/> class.
        /// </summary>
        /// <param name="minimum">The minimum value supported.</param>
        /// <param name="maximum">The maximum value supported.</param>
        protected RangeSupportedValues(T minimum, T maximum)
        {
            // This check runs before either field is set, so no instance ever holds a minimum
            // above its maximum. Equal bounds are allowed and give a one-value range.
            ThrowIfRangeInvalid(minimum, maximum);

            m_minimum = minimum;
            m_maximum = maximum;
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns>false</returns>
        public override bool IsDiscreteValues()
        {
            // A range always reports itself as non-discrete, whatever the subclass.
            return false;
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns>The maximum for the supported values.</returns>
        protected override T GetMaximum()
        {
            return m_maximum;
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns>The minimum for the supported values.</returns>
        protected override T GetMinimum()
        {
            return m_minimum;
        }

        private static void ThrowIfRangeInvalid(T minimum, T maximum)
        {
            // Only a strictly greater minimum is rejected: min 5 with max 3 throws
            // ArgumentException, while min 3 with max 3 passes.
            if (minimum.CompareTo(maximum) > 0)
            {
                throw new ArgumentException("Minimum is greater than maximum");
            }
        }
    }
}
