/*
 * Audio coding formats; G711 is zero, so an unset value reads as G711.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum AudioCodingFormat
    {
        G711,
        G726,
        Aac
    }
}
