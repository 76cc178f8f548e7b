/*
 * Enumerates four directions; In is the zero and default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public enum Direction
    {
        In,
        Left,
        Right,
        Out
    }
}
