using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current video encoding profile, the same type IVideoEncodingProfileConfigurator
    /// writes back.
    /// </summary>
    public interface IVideoEncodingProfileAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the VEP.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The VEP.</returns>
        Task<VideoEncodingProfile> AcquireAsync(CancellationToken ct);
    }
}
