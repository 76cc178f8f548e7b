using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Returns all presets as an IEnumerable. Each Preset can be passed to IPresetExecutor's
    /// MoveToAsync, SetAsync or RemoveAsync.
    /// </summary>
    public interface IPresetAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the presets.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The presets.</returns>
        Task<IEnumerable<Preset>> AcquireAsync(CancellationToken ct);
    }
}
