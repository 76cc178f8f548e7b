using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Every call names the Pattern it acts on. StopRecordingAsync expects the pattern currently
    /// being recorded, so it follows StartRecordingAsync for that same pattern. Stopping a
    /// different pattern, or one never started, is outside the documented contract. RunAsync and
    /// ClearAsync take the same Pattern type as the recording calls.
    /// </summary>
    public interface IPatternExecutor
        : IFeature
    {
        /// <summary>
        /// Executes (runs) the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern to be executed.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the execution operation.</returns>
        Task RunAsync(Pattern pattern, CancellationToken ct);

        /// <summary>
        /// Stops the recording of the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern that is currently being recorded.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the stop operation.</returns>
        Task StopRecordingAsync(Pattern pattern, CancellationToken ct);

        /// <summary>
        /// Starts the recording of the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern to be recorded.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the start operation.</returns>
        Task StartRecordingAsync(Pattern pattern, CancellationToken ct);

        /// <summary>
        /// Clears the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern to clear.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the clear operation.</returns>
        Task ClearAsync(Pattern pattern, CancellationToken ct);
    }
}
