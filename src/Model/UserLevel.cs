/*
 * User levels returned by IUserLevelInquirer; Unknown is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public enum UserLevel
    {
        Unknown,
        Administrator,
        Operator,
        Guest
    }
}
