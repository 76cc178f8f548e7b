/*
 * Bitrate control choices; Constant is zero and is therefore the default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum BitrateControl
    {
        Constant,
        Variable,
        Maximum
    }
}
