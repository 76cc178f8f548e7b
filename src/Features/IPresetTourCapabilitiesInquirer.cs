using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports preset tour capabilities. Starting and stopping a tour are done through
    /// IPresetTourExecutor.
    /// </summary>
    public interface IPresetTourCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the preset tour capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The preset tour capabilities.</returns>
        Task<PresetTourCapabilities> InquireAsync(CancellationToken ct);
    }
}
