/*
 * Feature contract that applies a BacklightCompensationConfiguration, the same model its acquirer
 * returns, asynchronously and without a result.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IBacklightCompensationConfigurator : IFeature
    {
        Task ConfigureAsync(BacklightCompensationConfiguration configuration, CancellationToken ct);
    }
}
