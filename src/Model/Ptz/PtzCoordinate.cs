using System;
using System.Diagnostics.CodeAnalysis;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz
{
    /// <summary>
    /// Defines a coordinate pair with pan and tilt values and zoom magnification factor.
    /// </summary>
    public sealed class PtzCoordinate : IEquatable<PtzCoordinate>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PtzCoordinate"/> class.
        /// </summary>
        /// <param name="pan">The pan.</param>
        /// <param name="tilt">The tilt.</param>
        /// <param name="zoom">Magnification value.</param>
        public PtzCoordinate(Angle pan, Angle tilt, Magnification zoom)
        {
            // All three components are passed to Guard before any assignment. Equals, GetHashCode
            // and ToString below dereference them with no null checks of their own.
            Guard.ArgumentNotNull(pan, nameof(pan));
            Guard.ArgumentNotNull(tilt, nameof(tilt));
            Guard.ArgumentNotNull(zoom, nameof(zoom));

            Pan = pan;
            Tilt = tilt;
            Zoom = zoom;
        }

        /// <summary>
        /// Gets the pan.
        /// </summary>
        public Angle Pan { get; }

        /// <summary>
        /// Gets the tilt.
        /// </summary>
        public Angle Tilt { get; }

        /// <summary>
        /// Gets magnification value.
        /// </summary>
        public Magnification Zoom { get; }

        /// <summary>
        /// Indicates whether two PtzCoordinate instances are equal.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="left"/> is equal to <paramref name="right"/>;
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool operator ==(PtzCoordinate left, PtzCoordinate right)
        {
            // object.Equals(left, right) returns true for the same reference or two nulls, and
            // false when only one is null. Otherwise it calls the Equals(object) override, so ==
            // and != never throw on null operands.
            return Equals(left, right);
        }

        /// <summary>
        /// Indicates whether two PtzCoordinate instances are not equal.
        /// </summary>
        /// <param name="left">The left instance.</param>
        /// <param name="right">The right instance.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="left"/> is not equal to <paramref name="right"/>;
        /// otherwise, <c>false</c>.
        /// </returns>
        public static bool operator !=(PtzCoordinate left, PtzCoordinate right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Create a PtzCoordinate class from angle values.
        /// </summary>
        /// <param name="panDegrees">The pan in degree.</param>
        /// <param name="tiltDegrees">The tilt in degree.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        /// <returns>An instance of PtzCoordinate.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Value of angles are not between 0-360.</exception>
        public static PtzCoordinate Create(double panDegrees, double tiltDegrees, double zoomFactor)
        {
            // Pan and tilt are read as degrees, and zoomFactor goes straight to Magnification. Any
            // exception is raised while building those values, before a coordinate exists.
            return new PtzCoordinate(
                new Angle(panDegrees, AngleUnit.Degree),
                new Angle(tiltDegrees, AngleUnit.Degree),
                new Magnification(zoomFactor));
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(PtzCoordinate other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality is component-wise through each component's own Equals. Two separate
            // instances with equal pan, tilt and zoom are therefore equal.
            return Pan.Equals(other.Pan) && Tilt.Equals(other.Tilt) && Zoom.Equals(other.Zoom);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>True</c> if the specified <see cref="object"/> is equal to the current
        /// <see cref="object"/>, <c>false</c> otherwise.</returns>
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

            // The exact-type check keeps equality symmetric. Because the class is sealed, it
            // accepts the same objects as an is PtzCoordinate test.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PtzCoordinate)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "This is not related a data type but a field name.")]
        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply wrap instead of throwing in a checked build. Scaling
                // by 397 between fields makes the order count, so swapping the pan and tilt values
                // usually changes the hash. The fields hashed are the same three that Equals
                // compares.
                var hashCode = Pan.GetHashCode();
                hashCode = (hashCode * 397) ^ Tilt.GetHashCode();
                hashCode = (hashCode * 397) ^ Zoom.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Returns the coordinate as a string in the form Pan: {Pan}; Tilt: {Tilt}; Zoom {Zoom}.
        /// </summary>
        /// <returns>The coordinate as a string.</returns>
        public override string ToString()
        {
            // Pan and tilt are shown in degrees whatever unit the Angle was built with, and zoom
            // as Power. For example, Degrees 90 and 45 with Power 2 give "Pan: 90; Tilt: 45; Zoom:
            // 2".
            return $"Pan: {Pan.Degrees}; Tilt: {Tilt.Degrees}; Zoom: {Zoom.Power}";
        }
    }
}
