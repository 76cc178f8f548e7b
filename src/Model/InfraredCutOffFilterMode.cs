/*
 * Infrared cut-off filter settings; Off is zero, so unset values read Off.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum InfraredCutOffFilterMode
    {
        Off,
        On,
        Automatic
    }
}
