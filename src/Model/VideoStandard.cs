/*
 * Video standards; Ntsc is zero, so an unset value reads as Ntsc.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum VideoStandard
    {
        Ntsc,
        Pal
    }
}
