/*
 * Feature contract that applies a ColorConfiguration, the same model the color acquirer returns,
 * asynchronously and without a result.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IColorConfigurator : IFeature
    {
       Task ConfigureAsync(ColorConfiguration configuration, CancellationToken ct);
    }
}
