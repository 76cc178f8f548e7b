using System;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// All selection criteria travel in StreamParameters, so adding a criterion changes that type
    /// rather than this signature. Only the chosen Uri is returned.
    /// </summary>
    public interface IStreamUriInquirer
        : IFeature
    {
        /// <summary>
        /// Inquires for the stream URI that can be used based on the configured source identity (video source root),
        /// connection type, preferred resolution stream format (including audio), resolution, and if multicast.
        /// </summary>
        /// <param name="streamParameters">The stream inquiry criteria.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task<Uri> InquireAsync(StreamParameters streamParameters, CancellationToken ct);
    }
}
