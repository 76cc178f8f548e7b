/*
 * Feature contract with a single cancellable validation call that returns no value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IAuthorizationValidator : IFeature
    {
        Task ValidateAsync(CancellationToken ct);
    }
}
