using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Takes no settings and returns no profile, so acquire the profile afterwards.
    /// </summary>
    public interface IVideoEncodingProfileCreator
        : IFeature
    {
        /// <summary>
        /// Creates a new VEP.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task CreateAsync(CancellationToken ct);
    }
}
