using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports the supported WiseStream options. The current setting is read through
    /// IWiseStreamConfigurationAcquirer.
    /// </summary>
    public interface IWiseStreamCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the Wisestream capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>Wisestream capabilities.</returns>
        Task<WiseStreamCapabilities> InquireAsync(CancellationToken ct);
    }
}
