/*
 * Holds one read-only flag, fixed at construction, telling whether auto-run is supported.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AutoRunCapabilities
    {
        public AutoRunCapabilities(bool isSupported)
        {
            IsSupported = isSupported;
        }

        public bool IsSupported { get; }
    }
}
