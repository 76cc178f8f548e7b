/*
 * Coding profiles; Baseline is zero and therefore the default value of Profile.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum Profile
    {
        Baseline,
        Main,
        High
    }
}
