/*
 * Two update kinds; Punctual is the zero and default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public enum UpdateType
    {
        Punctual,
        Summary
    }
}
