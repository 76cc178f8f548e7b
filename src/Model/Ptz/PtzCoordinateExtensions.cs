/*
 * Wraps or clamps the pan, tilt and zoom of a PTZ coordinate into a driver coordinate space and
 * returns a new coordinate. The two public entry points differ only in which
 * GenericApiConstraints.Ptz space they pass to ConstrainToSpace. Pan and tilt go through the same
 * angle routine: a dimension whose limits are co-terminal wraps, and any other dimension clamps.
 * Zoom is always clamped. Limits are read from each constraint's Limit property, and IsSatisfiedBy
 * is never called.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz
{
    /// <summary>
    /// Extensions methods for <see cref="PtzCoordinate"/>
    /// </summary>
    public static class PtzCoordinateExtensions
    {
        /// <summary>
        /// Constrains a <see cref="PtzCoordinate"/> to be within the <see cref="GenericApiConstraints.Ptz.DriverAbsolutePtzCoordinateSpace"/>.
        /// </summary>
        /// <param name="coordinate">The coordinate to constrain. Cannot be null.</param>
        /// <returns>A constrained <see cref="PtzCoordinate"/>.</returns>
        public static PtzCoordinate ConstrainToAbsoluteSpace(this PtzCoordinate coordinate)
        {
            return ConstrainToSpace(coordinate, GenericApiConstraints.Ptz.DriverAbsolutePtzCoordinateSpace);
        }

        /// <summary>
        /// Constrains a <see cref="PtzCoordinate"/> to be within the <see cref="GenericApiConstraints.Ptz.DriverRelativePtzCoordinateSpace"/>.
        /// </summary>
        /// <param name="coordinate">The coordinate to constrain. Cannot be null.</param>
        /// <returns>A constrained <see cref="PtzCoordinate"/>.</returns>
        public static PtzCoordinate ConstrainToRelativeSpace(this PtzCoordinate coordinate)
        {
            return ConstrainToSpace(coordinate, GenericApiConstraints.Ptz.DriverRelativePtzCoordinateSpace);
        }

        private static PtzCoordinate ConstrainToSpace(PtzCoordinate coordinate, PtzCoordinateSpace space)
        {
            Guard.ArgumentNotNull(coordinate, nameof(coordinate));
            Guard.ArgumentNotNull(space, nameof(space));

            var pan = ConstrainAngleToDimensionalConstraints(space.Pan, coordinate.Pan);

            var tilt = ConstrainAngleToDimensionalConstraints(space.Tilt, coordinate.Tilt);

            return new PtzCoordinate(pan, tilt, LimitMagnificationToTheSpace(coordinate.Zoom, space.Zoom));
        }

        private static Angle ConstrainAngleToDimensionalConstraints(ValueConstraint<Angle> dimensionalConstraint, Angle angle)
        {
            // A circular dimension wraps instead of clamping. With limits of -180 and 180 degrees,
            // an angle of 200 becomes -160, not 180.
            if (IsDimensionCircular(dimensionalConstraint))
            {
                angle = WrapAround(angle, dimensionalConstraint);
            }
            else if (IsAngleOutsideTheSpace(angle, dimensionalConstraint))
            {
                angle = LimitAngleToTheSpace(angle, dimensionalConstraint);
            }

            return angle;
        }

        /// <summary>
        /// The angle moves by exactly one span, max minus min. With limits of 0 and 360, an angle
        /// of 400 becomes 40, and an angle of -30 becomes 330.
        /// </summary>
        private static Angle WrapAround(Angle angle, ValueConstraint<Angle> dimensionalConstraint)
        {
            if (angle > dimensionalConstraint.MaximumValueConstraint.Limit)
            {
                return angle - (dimensionalConstraint.MaximumValueConstraint.Limit - dimensionalConstraint.MinimumValueConstraint.Limit);
            }

            if (angle < dimensionalConstraint.MinimumValueConstraint.Limit)
            {
                return angle + (dimensionalConstraint.MaximumValueConstraint.Limit - dimensionalConstraint.MinimumValueConstraint.Limit);
            }

            return angle;
        }

        /// <summary>
        /// The limits are compared as base angles, so 0 and 360, or -180 and 180, count as
        /// circular. A limit left as AlwaysValidValueConstraint reports default(Angle), which is 0
        /// degrees. Two unset limits are therefore co-terminal, and WrapAround then moves by a zero
        /// span, so the angle comes back unchanged.
        /// </summary>
        private static bool IsDimensionCircular(ValueConstraint<Angle> space)
        {
            Angle max = space.MaximumValueConstraint.Limit;
            Angle min = space.MinimumValueConstraint.Limit;

            return max.IsCoTerminal(min);
        }

        /// <summary>
        /// The comparisons use raw degrees, not base angles. With limits of -90 and 90, an angle of
        /// 270 clamps to 90 even though it is co-terminal with -90.
        /// </summary>
        private static Angle LimitAngleToTheSpace(Angle angle, ValueConstraint<Angle> constraint)
        {
            if (angle < constraint.MinimumValueConstraint.Limit)
            {
                return constraint.MinimumValueConstraint.Limit;
            }

            if (angle > constraint.MaximumValueConstraint.Limit)
            {
                return constraint.MaximumValueConstraint.Limit;
            }

            return angle;
        }

        /// <summary>
        /// This is the same clamp as for angles, using Magnification's own comparison operators,
        /// and there is no wrapping for zoom.
        /// </summary>
        private static Magnification LimitMagnificationToTheSpace(Magnification magnification, ValueConstraint<Magnification> constraint)
        {
            if (magnification < constraint.MinimumValueConstraint.Limit)
            {
                return constraint.MinimumValueConstraint.Limit;
            }

            if (magnification > constraint.MaximumValueConstraint.Limit)
            {
                return constraint.MaximumValueConstraint.Limit;
            }

            return magnification;
        }

        private static bool IsAngleOutsideTheSpace(Angle angle, ValueConstraint<Angle> constraint)
        {
            // The comparisons are strict, so an angle exactly on a limit counts as inside and is
            // returned unchanged.
            return angle < constraint.MinimumValueConstraint.Limit || angle > constraint.MaximumValueConstraint.Limit;
        }
    }
}
