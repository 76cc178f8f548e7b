using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole VideoEncodingProfile. The task returns nothing, so read the profile again to
    /// see what was stored.
    /// </summary>
    public interface IVideoEncodingProfileConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the specified VEP.
        /// </summary>
        /// <param name="profile">The VEP.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task ConfigureAsync(VideoEncodingProfile profile, CancellationToken ct);
    }
}
