/*
 * Time server protocols with the single member Ntp, which is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum TimeServerProtocol
    {
        Ntp
    }
}
