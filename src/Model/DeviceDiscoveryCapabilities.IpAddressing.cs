/*
 * Adds two flags for static and dynamic IP to this partial record; they are set only through the
 * constructor.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public partial record DeviceDiscoveryCapabilities
    {
        public DeviceDiscoveryCapabilities(bool staticIp, bool dynamicIp)
        {
            StaticIp = staticIp;
            DynamicIp = dynamicIp;
        }

        public bool StaticIp { get; }

        public bool DynamicIp { get; }
    }
}
