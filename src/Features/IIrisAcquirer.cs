using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current iris position as a Step, the same type IIrisExecutor.MoveAsync takes as
    /// its target.
    /// </summary>
    public interface IIrisAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the step number of iris.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The step number of iris.</returns>
        Task<Step> AcquireStepNumberAsync(CancellationToken ct);
    }
}
