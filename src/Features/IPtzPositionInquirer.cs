using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Returns the current position as a PtzCoordinate, the same type IAbsoluteMoveExecutor accepts
    /// as a target.
    /// </summary>
    public interface IPtzPositionInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the PTZ position.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The PTZ position.</returns>
        Task<PtzCoordinate> InquireAsync(CancellationToken ct);
    }
}
