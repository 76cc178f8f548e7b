/*
 * Generic feature contract that applies a TModel configuration; because it is contravariant, a
 * configurator for a base type also serves derived models.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IConfiguratorFeature<in TModel> : IFeature
    {
        Task ConfigureAsync(TModel configuration, CancellationToken ct);
    }
}
