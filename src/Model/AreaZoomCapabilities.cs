/*
 * Holds one read-only flag, fixed at construction, telling whether area zoom is supported.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AreaZoomCapabilities
    {
        public AreaZoomCapabilities(bool isSupported)
        {
            IsSupported = isSupported;
        }

        public bool IsSupported { get; }
    }
}
