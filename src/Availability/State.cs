/*
 * Availability outcome; the handler flips between these two values when a model condition fails.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Availability
{
    public enum State
    {
        Available,
        Unavailable
    }
}
