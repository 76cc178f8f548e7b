using System;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz
{
    /// <summary>
    /// Represents the ratio between the size of the object image formed by an optical system and the
    /// object itself. This model uses a multiple based notation.
    /// </summary>
    public struct Magnification : IEquatable<Magnification>, IComparable<Magnification>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Magnification"/> structure with
        /// the specified value.
        /// </summary>
        public Magnification(double power)
        {
            // Any double is accepted, including zero, negative values and NaN.
            // default(Magnification) has a Power of 0.
            Power = power;
        }

        /// <summary>
        /// Gets the power of this instance.
        /// </summary>
        public double Power { get; }

        /// <summary>
        /// Determines whether one instance is lower than another.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns><c>True</c> if <paramref name="left"/> instance is lower than <paramref name="right"/> instance, <c>false</c> otherwise.</returns>
        public static bool operator <(Magnification left, Magnification right)
        {
            // Ordering compares exact values, while == uses the IsEquivalentTo tolerance. Two
            // instances within that tolerance can be == and still be < or >.
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Determines whether one instance is greater than another.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns><c>True</c> if <paramref name="left"/> instance is greater than <paramref name="right"/> instance, <c>false</c> otherwise.</returns>
        public static bool operator >(Magnification left, Magnification right)
        {
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Determines whether one instance is lower or equal to another.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if the instance is lower or equal to the value of the
        /// parameter; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator <=(Magnification left, Magnification right)
        {
            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// Determines whether one instance is greater or equal to another.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if the instance is greater or equal to the value of the
        /// parameter; otherwise, <c>false</c>.
        /// </returns>
        public static bool operator >=(Magnification left, Magnification right)
        {
            return left.CompareTo(right) >= 0;
        }

        /// <summary>
        /// Indicates whether two Magnification instances are equal.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="left"/> is equal to <paramref name="right"/>;
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool operator ==(Magnification left, Magnification right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Indicates whether two Magnification instances are not equal.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="left"/> is not equal to <paramref name="right"/>;
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool operator !=(Magnification left, Magnification right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Compares the current object with another one.
        /// </summary>
        /// <param name="other">An object to compare with the current instance.</param>
        /// <returns>
        /// <para>-1 if the current object is lower than the other one.</para>
        /// <para>0 if the objects are equal.</para>
        /// <para>1 if the current object is greater than the other one.</para>
        /// </returns>
        public int CompareTo(Magnification other)
        {
            // double.CompareTo ranks NaN below every other value and equal to another NaN.
            return Power.CompareTo(other.Power);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current instance.</param>
        public bool Equals(Magnification other)
        {
            // Equality allows for the tolerance of IsEquivalentTo, so it is not exact.
            return Power.IsEquivalentTo(other.Power);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>True</c> if the specified object is equal to the current object, <c>false</c> otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Only a boxed Magnification can match. Null or any other type returns false.
            if (obj is Magnification other)
            {
                return Equals(other);
            }

            return false;
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // Values equal within the tolerance of IsEquivalentTo can differ, so the value takes no part in the hash.
            return 0;
        }
    }
}
