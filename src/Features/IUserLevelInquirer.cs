using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Looks up the level of one username. UserLevel.Unknown is the enum default, so callers should
    /// handle it alongside the named levels.
    /// </summary>
    public interface IUserLevelInquirer
        : IFeature
    {
        /// <summary>
        /// Inquires the user level.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task<UserLevel> InquireAsync(string username, CancellationToken ct);
    }
}
