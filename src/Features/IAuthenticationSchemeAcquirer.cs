/*
 * Feature contract that asynchronously returns an AuthenticationScheme, a type from the shared
 * protocol library, and can be cancelled.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IAuthenticationSchemeAcquirer : IFeature
    {
        Task<AuthenticationScheme> AcquireAsync(CancellationToken ct);
    }
}
