/*
 * Stores an area-zoom request that cannot change after construction: a Percentage ratio for the X
 * centre, one for the Y centre, and a Magnification zoom factor, each kept exactly as passed.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AreaZoom
    {
        public AreaZoom(Percentage xCenterRatio, Percentage yCenterRatio, Magnification zoomFactor)
        {
            XCenterRatio = xCenterRatio;
            YCenterRatio = yCenterRatio;
            ZoomFactor = zoomFactor;
        }

        public Percentage XCenterRatio { get; }

        public Percentage YCenterRatio { get; }

        public Magnification ZoomFactor { get; }
    }
}
