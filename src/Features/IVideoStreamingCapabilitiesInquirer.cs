using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports video streaming capabilities only. Stream URIs come from IStreamUriInquirer.
    /// </summary>
    public interface IVideoStreamingCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the video streaming capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>Video streaming capabilities.</returns>
        Task<VideoStreamingCapabilities> InquireAsync(CancellationToken ct);
    }
}
