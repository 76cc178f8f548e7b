/*
 * Feature contract that asynchronously returns an AudioDecodingProfile; the token lets callers
 * cancel the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IAudioDecodingProfileAcquirer : IFeature
    {
        Task<AudioDecodingProfile> AcquireAsync(CancellationToken ct);
    }
}
