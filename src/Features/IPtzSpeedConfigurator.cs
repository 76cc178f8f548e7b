using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole PtzSpeedConfiguration in one call. To change only part of it, first read the
    /// current one through IPtzSpeedConfigurationAcquirer.
    /// </summary>
    public interface IPtzSpeedConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the PTZ speed.
        /// </summary>
        /// <param name="configuration">The PTZ speed configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(PtzSpeedConfiguration configuration, CancellationToken ct);
    }
}
