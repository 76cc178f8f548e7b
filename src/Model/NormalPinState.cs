/*
 * Normal pin states; Open is zero, so an unset value reads as Open.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum NormalPinState
    {
        Open,
        Closed
    }
}
