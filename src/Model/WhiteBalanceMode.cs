/*
 * White balance modes; Automatic is zero, so an unset mode reads Automatic.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum WhiteBalanceMode
    {
        Automatic,
        Manual
    }
}
