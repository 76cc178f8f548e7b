using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Returns all network protocols as an IEnumerable. Each element is a NetworkProtocol, the type
    /// INetworkProtocolConfigurator accepts.
    /// </summary>
    public interface INetworkProtocolsAcquirer
        : IFeature
    {
        /// <summary>
        /// Gets the network protocols.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The network protocols.</returns>
        Task<IEnumerable<NetworkProtocol>> AcquireAsync(CancellationToken ct);
    }
}
