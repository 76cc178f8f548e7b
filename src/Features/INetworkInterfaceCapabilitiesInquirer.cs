using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports what network interface settings the device supports. The interfaces themselves come
    /// from INetworkInterfacesAcquirer.
    /// </summary>
    public interface INetworkInterfaceCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the network interface capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The network interface capabilities.</returns>
        Task<NetworkInterfaceCapabilities> InquireAsync(CancellationToken ct);
    }
}
