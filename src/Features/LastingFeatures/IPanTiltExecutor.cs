using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures
{
    /// <summary>
    /// Pan and tilt speeds are given separately, but StopAsync takes no axis. There is no call that
    /// stops only pan or only tilt, so stopping one also stops the other.
    /// </summary>
    public interface IPanTiltExecutor
        : ILastingFeature
    {
        /// <summary>
        /// Starts the pan/tilt movement.
        /// </summary>
        /// <param name="pan">The pan speed.</param>
        /// <param name="tilt">The tilt speed.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the start operation.</returns>
        Task StartAsync(Speed pan, Speed tilt, CancellationToken ct);

        /// <summary>
        /// Stops the pan/tilt movement.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the stop operation.</returns>
        Task StopAsync(CancellationToken ct);
    }
}
