using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// StartAsync and StopAsync both take the PresetTour, so the caller must keep the tour it
    /// started in order to stop it later.
    /// </summary>
    public interface IPresetTourExecutor
        : IFeature
    {
        /// <summary>
        /// Starts the preset tour.
        /// </summary>
        /// <param name="presetTour">The tour to start.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the start operation.</returns>
        Task StartAsync(PresetTour presetTour, CancellationToken ct);

        /// <summary>
        /// Stops the preset tour.
        /// </summary>
        /// <param name="presetTour">The tour to stop.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the stop operation.</returns>
        Task StopAsync(PresetTour presetTour, CancellationToken ct);
    }
}
