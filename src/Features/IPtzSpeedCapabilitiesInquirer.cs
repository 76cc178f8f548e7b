using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports the supported PTZ speed settings. The current setting is read through
    /// IPtzSpeedConfigurationAcquirer instead.
    /// </summary>
    public interface IPtzSpeedCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the PTZ speed capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The PTZ speed capabilities.</returns>
        Task<PtzSpeedCapabilities> InquireAsync(CancellationToken ct);
    }
}
