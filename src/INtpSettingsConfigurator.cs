using System.Threading;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// A single TimeServerConfiguration covers both remote NTP and local time, so switching modes
    /// goes through this one call.
    /// </summary>
    public interface INtpSettingsConfigurator : IFeature
    {
        /// <summary>
        /// Configures if the device use a remote NTP server or if it is using its local time instead.
        /// </summary>
        /// <param name="timeServerConfiguration">The new NTP settings</param>
        /// <param name="ct">Passed to inner requests for cancellation on user or client API calls.</param>
        Task ConfigureAsync(TimeServerConfiguration timeServerConfiguration, CancellationToken ct);
    }
}
