using System;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// A point of a zone boundary. Unit is percentage and represents a displacement from top left corner; decimals are supported (e.g. 50.5).
    /// </summary>
    public sealed class Point : IEquatable<Point>
    {
        /// <param name="x">The horizontal displacement from the left edge, in percent.</param>
        /// <param name="y">The vertical displacement from the top edge, in percent.</param>
        public Point(double x, double y)
        {
            // No range check, so values outside 0–100 are accepted.
            X = x;
            Y = y;
        }

        /// <summary>
        /// Gets the horizontal displacement from the left edge, in percent.
        /// </summary>
        public double X { get; }

        /// <summary>
        /// Gets the vertical displacement from the top edge, in percent.
        /// </summary>
        public double Y { get; }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(Point other)
        {
            // Exact double comparison, unlike Percentage, which allows a tolerance. Example: 50.5
            // and 50.500001 are different points.
            return other is not null && X.Equals(other.X) && Y.Equals(other.Y);
        }

        /// <inheritdoc cref="System.Object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            return obj is Point other && Equals(other);
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            unchecked
            {
                // X and Y carry different weights, so (1, 2) and (2, 1) normally hash differently.
                return (X.GetHashCode() * 397) ^ Y.GetHashCode();
            }
        }

        /// <inheritdoc cref="System.Object.ToString"/>
        public override string ToString()
        {
            return $"({X}, {Y})";
        }
    }
}
