/*
 * Certificate usage with a single member, Server, which is also the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum CertificateUsage
    {
        Server
    }
}
