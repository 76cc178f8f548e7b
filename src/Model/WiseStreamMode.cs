/*
 * WiseStream levels, Off through High; Off is zero and the default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum WiseStreamMode
    {
        Off,
        Low,
        Medium,
        High
    }
}
