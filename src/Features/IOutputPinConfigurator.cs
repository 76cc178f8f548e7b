using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Changes how the pin is set up, not its present state. Switching the pin between Active and
    /// Normal goes through IOutputPinExecutor.
    /// </summary>
    public interface IOutputPinConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the output pin.
        /// </summary>
        /// <param name="configuration">The output pin configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(OutputPinConfiguration configuration, CancellationToken ct);
    }
}
