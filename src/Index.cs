using System;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Represents an index.
    /// </summary>
    /// <typeparam name="T">The type of the derived index.</typeparam>
    public abstract class Index<T> : IEquatable<Index<T>>, IComparable<Index<T>>
    {
        /// <summary>
        /// Creates a new <see cref="Index{T}"/> instance.
        /// </summary>
        /// <param name="value">The index value.</param>
        /// <param name="baseNumber">The base number.</param>
        protected Index(int value, int baseNumber)
        {
            // A value below the base number throws, for example 0 with base 1. Subclasses rely on
            // this check for their lower bound.
            if (value < baseNumber)
            {
                throw new ArgumentException($"Value {value} must be higher or equal to {baseNumber}.");
            }

            Value = value;
            BaseNumber = baseNumber;
        }

        /// <summary>
        /// Returns the base number of this instance.
        /// </summary>
        public int BaseNumber { get; }

        /// <summary>
        /// The value of this instance.
        /// </summary>
        public int Value { get; }

        /// <inheritdoc cref="Implicit(Index{T})"/>
        public static explicit operator int(Index<T> index) => index.Value;

        /// <inheritdoc cref="Implicit(Index{T})"/>
        public static explicit operator uint(Index<T> index) => (uint)index.Value;

        /// <inheritdoc cref="object.Equals(object, object)"/>
        public static bool operator ==(Index<T> o1, Index<T> o2) => Equals(o1, o2);

        /// <inheritdoc cref="Equals(Index{T})"/>
        public static bool operator !=(Index<T> o1, Index<T> o2) => !Equals(o1, o2);

        /// <summary>
        /// Returns whether the left index is lower than the right index.
        /// </summary>
        public static bool operator <(Index<T> o1, Index<T> o2) => o1.CompareTo(o2) < 0;

        /// <summary>
        /// Returns whether the left index is lower than or equal the right index.
        /// </summary>
        public static bool operator <=(Index<T> o1, Index<T> o2) => o1.CompareTo(o2) <= 0;

        /// <summary>
        /// Returns whether the left index is greater than the right index.
        /// </summary>
        public static bool operator >(Index<T> o1, Index<T> o2) => o1.CompareTo(o2) > 0;

        /// <summary>
        /// Returns whether the left index is greater than or equal the right index.
        /// </summary>
        public static bool operator >=(Index<T> o1, Index<T> o2) => o1.CompareTo(o2) >= 0;

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance is less than, equal to, or greater than the other object.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings:
        /// - Less than zero: This instance is less than the <c>other</c> parameter.
        /// - Zero: This instance is equal to the <c>other</c> parameter.
        /// - Greater than zero: This instance is greater than the <c>other</c> parameter.
        /// </returns>
        public int CompareTo(Index<T> other)
        {
            // The same instance compares equal before the null check, so a null other is never
            // reached here.
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            // A null other sorts below every instance.
            if (other is null)
            {
                return 1;
            }

            // The base number is compared first and the value only breaks ties. So any base-0
            // index sorts before any base-1 index, for example value 5 with base 0 before value 1
            // with base 1.
            var baseCompare = BaseNumber.CompareTo(other.BaseNumber);
            if (baseCompare == 0)
            {
                return Value.CompareTo(other.Value);
            }

            return baseCompare;
        }

        /// <inheritdoc cref="System.IEquatable{T}"/>
        public virtual bool Equals(Index<T> other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Both the base number and the value must match, so value 1 with base 0 is not equal
            // to value 1 with base 1.
            return BaseNumber.Equals(other.BaseNumber) && Value == other.Value;
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The runtime types must match exactly. The typed Equals overload skips this check and
            // compares only the base number and the value.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Index<T>)obj);
        }

        /// <inheritdoc cref="object.GetHashCode"/>
        public override int GetHashCode() => BaseNumber * 397 ^ Value;

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString() => $"{nameof(Index<T>)} ({nameof(Value)}={Value})";

        /// <summary>
        /// Explicitly casts to <see cref="int"/>.
        /// </summary>
        /// <returns>The explicitly casted value.</returns>
        public int ToInt() => (int)this;

        /// <summary>
        /// Explicitly casts to <see cref="uint"/>.
        /// </summary>
        /// <returns>The explicitly casted value.</returns>
        public uint ToUInt() => (uint)this;
    }
}
