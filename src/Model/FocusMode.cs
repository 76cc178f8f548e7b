/*
 * Focus modes; Auto is zero, so an unset focus mode reads as Auto.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum FocusMode
    {
        Auto,
        Manual,
        OneShotAutoFocus,
    }
}
