using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Changes one protocol per call. To update several, call once for each NetworkProtocol
    /// returned by INetworkProtocolsAcquirer.
    /// </summary>
    public interface INetworkProtocolConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the specified network protocol.
        /// </summary>
        /// <param name="networkProtocolToConfigure">The network protocol to configure.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(NetworkProtocol networkProtocolToConfigure, CancellationToken ct);
    }
}
