using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz
{
    /// <summary>
    /// Represents a PTZ space.
    /// </summary>
    public class PtzCoordinateSpace
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PtzCoordinateSpace"/> class.
        /// </summary>
        /// <param name="panLimits">Horizontal limits of the space. Cannot be null.</param>
        /// <param name="tiltLimits">Vertical limits of the space. Cannot be null.</param>
        /// <param name="zoomLimits">Zoom limits of the space. Cannot be null.</param>
        public PtzCoordinateSpace(ValueConstraint<Angle> panLimits, ValueConstraint<Angle> tiltLimits, ValueConstraint<Magnification> zoomLimits)
        {
            Guard.ArgumentNotNull(panLimits, nameof(panLimits));
            Guard.ArgumentNotNull(tiltLimits, nameof(tiltLimits));
            Guard.ArgumentNotNull(zoomLimits, nameof(zoomLimits));

            Pan = panLimits;
            Tilt = tiltLimits;
            // The constraints are held by reference, and their Minimum and Maximum constraints
            // have public setters, so changing them later changes this space. Pan and tilt with
            // coterminal limits are treated as circular.
            Zoom = zoomLimits;
        }

        /// <summary>
        /// Horizontal limits of the space.
        /// </summary>
        public ValueConstraint<Angle> Pan { get; }

        /// <summary>
        /// Vertical limits of the space.
        /// </summary>
        public ValueConstraint<Angle> Tilt { get; }

        /// <summary>
        /// Zoom limits of the space.
        /// </summary>
        public ValueConstraint<Magnification> Zoom { get; }
    }
}
