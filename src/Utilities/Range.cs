/*
 * Immutable pair of bounds for any IComparable type, with minimum and maximum checked against each
 * other at construction. Contains orders values through CompareTo, while equality and hashing use
 * the default EqualityComparer on both bounds.
 */
using System;
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public sealed class Range<T> : IEquatable<Range<T>> where T : IComparable<T>
    {
        public Range(T minimum, T maximum)
        {
            Guard.ArgumentNotOverRange(maximum, minimum, nameof(minimum)); // max<min
            
            Minimum = minimum;
            Maximum = maximum;
        }

        public T Maximum { get; }

        public T Minimum { get; }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj.GetType() == this.GetType() && this.Equals((Range<T>) obj);
        }

        public bool Contains(T value)
        {
            // Both bounds are inclusive: [1–5] contains 1 and 5 but not 6.
            return value.CompareTo(Minimum) >= 0 && value.CompareTo(Maximum) <= 0;
        }

        public bool Equals(Range<T>? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equal only when both bounds match, so [1–5] and [1–6] differ.
            return EqualityComparer<T>.Default.Equals(Maximum!, other.Maximum) && EqualityComparer<T>.Default.Equals(Minimum!, other.Minimum);
        }

        public override int GetHashCode()
        {
            return (EqualityComparer<T>.Default.GetHashCode(Maximum!) * 397) ^ EqualityComparer<T>.Default.GetHashCode(Minimum!);
        }

        public override string ToString()
        {
            // Prints as, for example, [1–5], with an en dash between the bounds.
            return $"[{Minimum}–{Maximum}]";
        }
    }
}
