/*
 * Iris modes taken by IIrisModeConfigurator; Auto is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum IrisMode
    {
        Auto,
        Manual,
    }
}
