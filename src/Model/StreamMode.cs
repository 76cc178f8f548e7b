/*
 * Whether a stream is live or playback; Live is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum StreamMode
    {
        Live,
        Playback
    }
}
