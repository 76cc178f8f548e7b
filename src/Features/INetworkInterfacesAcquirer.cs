using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Returns every network interface as an IEnumerable. Enumerating it twice may produce the
    /// sequence twice, so callers should materialise it once.
    /// </summary>
    public interface INetworkInterfacesAcquirer
        : IFeature
    {
        /// <summary>
        /// Gets the network interfaces.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The network interfaces.</returns>
        Task<IEnumerable<NetworkInterface>> AcquireAsync(CancellationToken ct);
    }
}
