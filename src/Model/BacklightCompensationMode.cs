/*
 * Backlight compensation settings; Off is zero, so an unset value means Off.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum BacklightCompensationMode
    {
        Off,
        Low,
        Medium,
        High
    }
}
