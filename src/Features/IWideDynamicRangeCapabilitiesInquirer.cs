using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports the supported wide dynamic range options. The current setting comes from
    /// IWideDynamicRangeConfigurationAcquirer.
    /// </summary>
    public interface IWideDynamicRangeCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the wide dynamic range capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The wide dynamic range capabilities.</returns>
        Task<WideDynamicRangeCapabilities> InquireAsync(CancellationToken ct);
    }
}
