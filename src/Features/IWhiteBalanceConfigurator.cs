using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole WhiteBalanceConfiguration in one call. To change only part of it, first read
    /// the current one through IWhiteBalanceConfigurationAcquirer.
    /// </summary>
    public interface IWhiteBalanceConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the white balance.
        /// </summary>
        /// <param name="configuration">The white balance configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(WhiteBalanceConfiguration configuration, CancellationToken ct);
    }
}
