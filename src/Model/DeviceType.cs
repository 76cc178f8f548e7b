/*
 * Device categories; Unknown is zero, so an unset device type reads Unknown.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum DeviceType
    {
        Unknown,
        Camera,
        Decoder,
        Dvr,
        Encoder,
        IoModule
    }
}
