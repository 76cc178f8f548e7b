using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole MulticastConfiguration in one call and returns nothing that describes the
    /// resulting device state.
    /// </summary>
    public interface IMulticastConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the multicast.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task ConfigureAsync(MulticastConfiguration configuration, CancellationToken ct);
    }
}
