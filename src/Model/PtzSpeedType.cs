/*
 * PTZ speed types; Linear is zero, so an unset value reads Linear.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum PtzSpeedType
    {
        Linear,
        Exponential
    }
}
