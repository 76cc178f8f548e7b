/*
 * Video coding formats; H264 is zero, so an unset format reads as H264.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum VideoCodingFormat
    {
        H264,
        Hevc,
        Mjpeg
    }
}
