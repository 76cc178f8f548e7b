/*
 * PTZ speed steps run from Off, which is zero and the default, up to Fastest, which is seven.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum PtzSpeedMode
    {
        Off,
        Slowest,
        Slower,
        Slow,
        Medium,
        Fast,
        Faster,
        Fastest
    }
}
