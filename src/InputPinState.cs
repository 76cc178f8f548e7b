/*
 * Two states an input pin can report; Active is the zero and default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public enum InputPinState
    {
        Active,
        Normal
    }
}
