using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole WiseStreamConfiguration in one call. To change only part of it, first read
    /// the current one through IWiseStreamConfigurationAcquirer.
    /// </summary>
    public interface IWiseStreamConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the WiseStream.
        /// </summary>
        /// <param name="configuration">The WiseStream configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(WiseStreamConfiguration configuration, CancellationToken ct);
    }
}
