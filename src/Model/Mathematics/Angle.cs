using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// An Angle represents a rotation between two line segments. 
    /// </summary>
    public struct Angle : IEquatable<Angle>, IComparable<Angle>
    {
        /// <summary>
        /// Only degrees are stored; radians are computed on each read.
        /// </summary>
        private const double TotalDegreesInACircle = 360.0;

        /// <summary>
        /// Angle equivalent of 2 * π * r (i.e. Circle Circumference).
        /// </summary>
        private const double TotalRadiansInACircle = 2 * Math.PI;

        /// <summary>
        /// Initializes a new instance of the <see cref="Angle"/> struct.
        /// </summary>
        /// <param name="value">The value in the specified <see cref="AngleUnit"/>.</param>
        /// <param name="unit">The unit of the specified <paramref name="value"/>.</param>
        public Angle(double value, AngleUnit unit = AngleUnit.Degree)
        {
            // Only Degree and Radian input work. Turn or Gradian makes the constructor throw
            // NotImplementedException.
            Degrees = unit == AngleUnit.Degree ? value : ConvertToDegree(value, unit);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Angle"/> struct.
        /// </summary>
        /// <param name="value">The value in the specified <see cref="AngleUnit"/>.</param>
        /// <param name="unit">The unit of the specified <paramref name="value"/>.</param>
        public Angle(int value, AngleUnit unit = AngleUnit.Degree)
            : this((double)value, unit)
        {
        }

        /// <summary>
        /// The # of degrees of the <see cref="Angle"/>.
        /// </summary>
        public double Degrees { get; }

        /// <summary>
        /// The # of radians of the <see cref="Angle"/>.
        /// </summary>
        public double Radians => ConvertToRadian(Degrees, AngleUnit.Degree);

        /// <inheritdoc />
        public static bool operator ==(Angle left, Angle right)
        {
            // Goes through the Equals override, so == uses the IsEquivalentTo tolerance while <,
            // >, <= and >= compare exactly. Two close angles can be == and < at the same time.
            return Equals(left, right);
        }

        /// <inheritdoc />
        public static bool operator !=(Angle left, Angle right)
        {
            return !Equals(left, right);
        }

        /// <inheritdoc />
        public static bool operator <(Angle left, Angle right)
        {
            return left.CompareTo(right) < 0;
        }

        /// <inheritdoc />
        public static bool operator >(Angle left, Angle right)
        {
            return left.CompareTo(right) > 0;
        }

        /// <inheritdoc />
        public static bool operator <=(Angle left, Angle right)
        {
            return left.CompareTo(right) <= 0;
        }

        /// <inheritdoc />
        public static bool operator >=(Angle left, Angle right)
        {
            return left.CompareTo(right) >= 0;
        }

        /// <summary>
        /// Adds two angles and returns a new instance.
        /// </summary>
        /// <param name="left">The left angle.</param>
        /// <param name="right">The right angle.</param>
        /// <returns>A new <see cref="Angle"/> of the sum of <paramref name="left"/> and <paramref name="right"/>.</returns>
        public static Angle operator +(Angle left, Angle right)
        {
            // The result is not normalized: 350 + 20 gives 370 degrees, not 10.
            return new Angle(left.Degrees + right.Degrees, AngleUnit.Degree);
        }

        /// <summary>
        /// Subtract two angles and returns a new instance.
        /// </summary>
        /// <param name="left">The left angle.</param>
        /// <param name="right">The right angle.</param>
        /// <returns>A new <see cref="Angle"/> of the difference of <paramref name="left"/> and <paramref name="right"/>.</returns>
        public static Angle operator -(Angle left, Angle right)
        {
            return new Angle(left.Degrees - right.Degrees, AngleUnit.Degree);
        }

        /// <summary>
        /// Converts an <see cref="Angle"/> to the same angle in the interval [0, 360[ degrees.
        /// </summary>
        /// <param name="angle">The <see cref="Angle"/> to convert.</param>
        /// <returns>The base <see cref="Angle"/> of the <paramref name="angle"/>.</returns>
        public static Angle ConvertToBaseAngle(Angle angle)
        {
            // The C# remainder keeps the sign of the dividend, so -30 % 360 is -30. Adding 360 and
            // taking the remainder again gives 330. For 370 both steps give 10, and -360 ends at
            // 0, so the result always lies in [0, 360).
            var remainder = angle.Degrees % TotalDegreesInACircle;
            return new Angle((TotalDegreesInACircle + remainder) % TotalDegreesInACircle, AngleUnit.Degree);
        }

        /// <inheritdoc />
        public bool Equals(Angle other)
        {
            return Degrees.IsEquivalentTo(other.Degrees);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is Angle other)
            {
                return this.Equals(other);
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Values equal within the tolerance of IsEquivalentTo can differ, so the value takes no part in the hash.
            return 0;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"Degrees: {Degrees};";
        }

        /// <summary>
        /// Compares the current instance with another component of the same type and returns an integer that indicates whether the current instance precedes,
        /// follows, or occurs in the same position in the sort order as the other component.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates whether this instance precedes,
        /// follows,
        /// or occurs in the same position in the sort order as the other parameter.</returns>
        public int CompareTo(Angle other)
        {
            // Exact double ordering with no tolerance, unlike Equals.
            return Degrees.CompareTo(other.Degrees);
        }

        /// <summary>
        /// Determines if <paramref name="other"/> is co-terminal with this instance.
        /// </summary>
        /// <param name="other">Angle to verify maybe co-terminal.</param>
        /// <returns><see langword="true"/> if co-terminal, <see langword="false"/> if not.</returns>
        public bool IsCoTerminal(Angle other)
        {
            // Compares base angles with tolerance, so -90 and 270 match. An angle just below 360
            // and one just above 0 land at opposite ends of [0, 360) and do not match.
            return ConvertToBaseAngle(this) == ConvertToBaseAngle(other);
        }

        /// <summary>
        /// Converts this instance to the base angle that is co-terminal to this instance.
        /// </summary>
        /// <remarks>
        /// A base angle is an angle within the interval [0, 360[ degrees.
        /// </remarks>
        /// <returns>The base angle.</returns>
        public Angle ToBaseAngle()
        {
            return ConvertToBaseAngle(this);
        }

        private static double ConvertToDegree(double value, AngleUnit unit)
        {
            switch (unit)
            {
                case AngleUnit.Radian:
                    // Pi radians gives 180 degrees.
                    return value * TotalDegreesInACircle / TotalRadiansInACircle;
                case AngleUnit.Turn:
                case AngleUnit.Gradian:
                default:
                    throw new NotImplementedException($"'{unit}' cannot be converted to {AngleUnit.Degree}s.");
            }
        }

        /// <summary>
        /// Only called with Degree, from Radians.
        /// </summary>
        private static double ConvertToRadian(double value, AngleUnit unit)
        {
            switch (unit)
            {
                case AngleUnit.Degree:
                    // 90 degrees gives pi / 2.
                    return value * TotalRadiansInACircle / TotalDegreesInACircle;
                case AngleUnit.Gradian:
                case AngleUnit.Radian:
                case AngleUnit.Turn:
                default:
                    throw new NotImplementedException($"'{unit}' cannot be converted to {AngleUnit.Radian}s.");
            }
        }
    }
}
