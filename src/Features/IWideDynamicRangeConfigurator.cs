using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole WideDynamicRangeConfiguration in one call. To change only part of it, first
    /// read the current one through IWideDynamicRangeConfigurationAcquirer.
    /// </summary>
    public interface IWideDynamicRangeConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the wide dynamic range.
        /// </summary>
        /// <param name="configuration">The wide dynamic range configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(WideDynamicRangeConfiguration configuration, CancellationToken ct);
    }
}
