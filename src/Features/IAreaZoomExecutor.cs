using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// API to enable Area Zoom.
    /// </summary>
    public interface IAreaZoomExecutor : IFeature
    {
        /// <summary>
        /// Performs the area zoom described by areaZoom; ct cancels the operation.
        /// </summary>
        Task ExecuteAsync(AreaZoom areaZoom, CancellationToken ct );
    }
}
