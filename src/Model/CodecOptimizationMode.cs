/*
 * Codec optimization switch; note that On, not Off, is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum CodecOptimizationMode
    {
        On,
        Off
    }
}
