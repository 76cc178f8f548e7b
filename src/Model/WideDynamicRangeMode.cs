/*
 * Wide dynamic range levels; Off is zero, so an unset value reads Off.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum WideDynamicRangeMode
    {
        Off,
        Low,
        Medium,
        High
    }
}
