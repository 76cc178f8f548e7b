using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Applies a whole TimeServerConfiguration. TimeServerProtocol defines Ntp as its only member,
    /// so Ntp is also its default.
    /// </summary>
    public interface ITimeServerConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the time server.
        /// </summary>
        /// <param name="timeServerConfiguration">The time server configuration.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task ConfigureAsync(TimeServerConfiguration timeServerConfiguration, CancellationToken ct);
    }
}
