using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports what the output pin supports. The current pin setup comes from
    /// IOutputPinConfigurationAcquirer instead.
    /// </summary>
    public interface IOutputPinCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the output pin capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The output pin capabilities.</returns>
        Task<OutputPinCapabilities> InquireAsync(CancellationToken ct);
    }
}
