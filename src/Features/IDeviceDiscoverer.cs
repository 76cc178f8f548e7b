using System.Collections.Generic;
using System.Threading;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Performs discovery for all devices of the type supported by the feature.
    /// </summary>
    public interface IDeviceDiscoverer : IFeature
    {
        /// <summary>
        /// Discovers all devices of the type supported by the feature.
        /// </summary>
        /// <param name="ct">A <see cref="CancellationToken" /> object to cancel the operation.</param>
        /// <returns>An asynchronous stream of discovered devices of type <see cref="DiscoveredDeviceInformation"/>.</returns>
        IAsyncEnumerable<DiscoveredDeviceInformation> DiscoverAsync(CancellationToken ct);
    }
}
