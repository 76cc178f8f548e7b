/*
 * Units for expressing an angle; Degree is zero and the default value.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    public enum AngleUnit
    {
        Degree,
        Radian,
        Turn,
        Gradian
    }
}
