/*
 * Protocol types with one member, Https, which is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum ProtocolType
    {
        Https
    }
}
