/*
 * Delegate that takes a params array of arguments and returns an untyped object.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public delegate object ActivatorFunc(params object[] args);
}
