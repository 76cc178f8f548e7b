/*
 * Holds fixed PTZ limits for driver implementations: a speed range from -100 to 100, and two
 * coordinate spaces, each built from two angle constraints and one magnification constraint. Every
 * value is a static get-only property, created once when the class is first used and then shared
 * by all callers. These are constants to check against, not settings read from a device.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public static class GenericApiConstraints
    {
        /// <summary>
        /// In the absolute space the first angle spans 0 to 360 degrees, the second -180 to 180 and
        /// magnification 1 to 100. The relative space is symmetric around zero on every axis: both
        /// angles span -360 to 360 and magnification -100 to 100, so negative values, which the
        /// absolute space never allows for magnification, are valid there.
        /// </summary>
        public static class Ptz
        {
            /// <summary>
            /// Required speed limits for the PTZ implementation.
            /// </summary>
            public static Range<int> SpeedLimits { get; } = new (-100, 100);

            /// <summary>
            /// Required PTZ capabilities model supported by the PTZ implementation in driver absolute coordinate space.
            /// </summary>
            public static PtzCoordinateSpace DriverAbsolutePtzCoordinateSpace { get; } = new
            (
                new ValueConstraint<Angle>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Angle>(new Angle(0, AngleUnit.Degree)),
                    MaximumValueConstraint = new MaximumValueConstraint<Angle>(new Angle(360, AngleUnit.Degree))
                },
                new ValueConstraint<Angle>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Angle>(new Angle(-180, AngleUnit.Degree)),
                    MaximumValueConstraint = new MaximumValueConstraint<Angle>(new Angle(180, AngleUnit.Degree))
                },
                new ValueConstraint<Magnification>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Magnification>(new Magnification(1)),
                    MaximumValueConstraint = new MaximumValueConstraint<Magnification>(new Magnification(100))
                }
            );

            /// <summary>
            /// Required PTZ capabilities model supported by the PTZ implementation in driver relative coordinate space.
            /// </summary>
            public static PtzCoordinateSpace DriverRelativePtzCoordinateSpace { get; } = new
            (
                new ValueConstraint<Angle>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Angle>(new Angle(-360, AngleUnit.Degree)),
                    MaximumValueConstraint = new MaximumValueConstraint<Angle>(new Angle(360, AngleUnit.Degree))
                },
                new ValueConstraint<Angle>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Angle>(new Angle(-360, AngleUnit.Degree)),
                    MaximumValueConstraint = new MaximumValueConstraint<Angle>(new Angle(360, AngleUnit.Degree))
                },
                new ValueConstraint<Magnification>
                {
                    MinimumValueConstraint = new MinimumValueConstraint<Magnification>(new Magnification(-100)),
                    MaximumValueConstraint = new MaximumValueConstraint<Magnification>(new Magnification(100))
                }
            );
        }
    }
}
