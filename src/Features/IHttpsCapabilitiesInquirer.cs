using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Shows the capabilities for HTTPS on a device.
    /// </summary>
    public interface IHttpsCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Inquires for HTTPS capabilities on a device.
        /// </summary>
        /// <param name="ct">
        /// The token to monitor for cancellation requests.
        /// </param>
        /// <returns>
        /// A task containing the <see cref="HttpsCapabilities" /> of the driver.
        /// </returns>
        Task<HttpsCapabilities> InquireAsync(CancellationToken ct);
    }
}
