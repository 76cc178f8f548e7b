using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// All three calls take a whole Preset rather than a number or name. MoveToAsync moves to it,
    /// SetAsync sets it and RemoveAsync removes it. Moving to a preset after removing it is outside
    /// the documented contract.
    /// </summary>
    public interface IPresetExecutor
        : IFeature
    {
        /// <summary>
        /// Moves to the specified preset.
        /// </summary>
        /// <param name="preset">The preset.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the preset operation.</returns>
        Task MoveToAsync(Preset preset, CancellationToken ct);

        /// <summary>
        /// Removes the specified preset.
        /// </summary>
        /// <param name="preset">The preset.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the preset operation.</returns>
        Task RemoveAsync(Preset preset, CancellationToken ct);

        /// <summary>
        /// Sets the specified preset.
        /// </summary>
        /// <param name="preset">The preset.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the preset operation.</returns>
        Task SetAsync(Preset preset, CancellationToken ct);
    }
}
