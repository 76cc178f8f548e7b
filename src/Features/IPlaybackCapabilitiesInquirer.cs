using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports playback capabilities only. It takes nothing but the cancellation token and returns
    /// one PlaybackCapabilities object.
    /// </summary>
    public interface IPlaybackCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the playback capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>Playback capabilities.</returns>
        Task<PlaybackCapabilities> InquireAsync(CancellationToken ct);
    }
}
