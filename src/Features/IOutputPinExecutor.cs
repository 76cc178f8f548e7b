using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// PinState has only Active and Normal, and Active is declared first, so an uninitialised
    /// argument requests Active, not Normal.
    /// </summary>
    public interface IOutputPinExecutor
        : IFeature
    {
        /// <summary>
        /// Executes the specified state to the output pin.
        /// </summary>
        /// <param name="state">The pin state to be applied to the output pin.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the execution operation.</returns>
        Task ExecuteAsync(PinState state, CancellationToken ct);
    }
}
