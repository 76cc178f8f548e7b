/*
 * Pin states passed to IOutputPinExecutor; Active is zero, so defaults are Active.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum PinState
    {
        Active,
        Normal
    }
}
