using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// One object both identifies which interface to change and carries its new settings, so its
    /// identifying fields must match an existing interface.
    /// </summary>
    public interface INetworkInterfaceConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the network interface.
        /// </summary>
        /// <param name="networkInterfaceToConfigure">The network interface to distinguish and configure.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task ConfigureAsync(NetworkInterface networkInterfaceToConfigure, CancellationToken ct);
    }
}
