using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures
{
    /// <summary>
    /// StartAsync takes only a speed and no target. The movement it begins is therefore ended by
    /// calling StopAsync, not by reaching a position.
    /// </summary>
    public interface IZoomExecutor
        : ILastingFeature
    {
        /// <summary>
        /// Starts the zoom movement.
        /// </summary>
        /// <param name="zoomSpeed">The zoom speed.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the start operation.</returns>
        Task StartAsync(Speed zoomSpeed, CancellationToken ct);

        /// <summary>
        /// Stops the zoom movement.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the stop operation.</returns>
        Task StopAsync(CancellationToken ct);
    }
}
