using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures
{
    /// <summary>
    /// Takes the same PtzCoordinate type as IRelativeMoveExecutor. Here the coordinate is the
    /// absolute target, such as one returned by IPtzPositionInquirer.
    /// </summary>
    public interface IAbsoluteMoveExecutor
        : ILastingFeature
    {
        /// <summary>
        /// Executes the absolute move operation.
        /// </summary>
        /// <param name="ptzCoordinate">The ptz coordinate.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the move operation.</returns>
        Task ExecuteAsync(PtzCoordinate ptzCoordinate, CancellationToken ct);
    }
}
