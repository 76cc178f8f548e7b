/*
 * Focus move directions plus Stop; Nearer is zero and the default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum FocusDirection
    {
        Nearer,
        Farther,
        Stop
    }
}
