/*
 * IPv6 types; LinkLocal is zero, so an unset value reads as LinkLocal.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum IPv6Type
    {
        LinkLocal,
        Automatic,
        Static
    }
}
