using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports pan and tilt capabilities only. Movement goes through IPanTiltExecutor,
    /// IAbsoluteMoveExecutor or IRelativeMoveExecutor.
    /// </summary>
    public interface IPanTiltCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the pan tilt capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The pan tilt capabilities.</returns>
        Task<PanTiltCapabilities> InquireAsync(CancellationToken ct);
    }
}
