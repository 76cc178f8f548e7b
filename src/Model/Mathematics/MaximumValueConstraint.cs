using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a value between a limit ]-infinity, limit]
    /// </summary>
    public class MaximumValueConstraint<T> : IValueLimitConstraint<T>
        where T : IComparable<T>
    {
        private readonly TypeConstraint m_typeConstraint = new TypeConstraint(typeof(T));

        /// <summary>
        /// Constructs a new <see cref="MaximumValueConstraint{T}"/>.
        /// </summary>
        /// <param name="limit">The maximum value allowed.</param>
        public MaximumValueConstraint(T limit)
        {
            Limit = limit;
        }

        /// <inheritdoc/>
        public T Limit { get; }

        /// <inheritdoc />
        public bool IsSatisfiedBy(object obj)
        {
            // A different type, derived types included, gives false before the cast is reached.
            if (!m_typeConstraint.IsSatisfiedBy(obj))
            {
                return false;
            }

            var target = (T)obj;

            // Inclusive: with limit 10, 10 passes and 11 fails.
            return Limit.CompareTo(target) >= 0;
        }
    }
}
