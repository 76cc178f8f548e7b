using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports preset capabilities. The presets themselves come from IPresetAcquirer and are acted
    /// on through IPresetExecutor.
    /// </summary>
    public interface IPresetCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the preset capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The preset capabilities.</returns>
        Task<PresetCapabilities> InquireAsync(CancellationToken ct);
    }
}
