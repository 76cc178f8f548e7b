using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// MoveAsync names the step to move to. A Step read through IIrisAcquirer has the same type and
    /// can be passed back here.
    /// </summary>
    public interface IIrisExecutor
        : IFeature
    {
        /// <summary>
        /// Moves iris of video input to the next step number.
        /// </summary>
        /// <param name="nextStep">The next iris step number.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the move iris operation.</returns>
        Task MoveAsync(Step nextStep, CancellationToken ct);
    }
}
