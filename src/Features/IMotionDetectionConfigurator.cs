using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Only sets up detection. The task covers the configuration step, and detected movement is
    /// reported later as MotionDetectionEvent, not through this call.
    /// </summary>
    public interface IMotionDetectionConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures motion detection that will trigger a <see cref="Model.EventType.MotionDetectionEvent"/> when movements are detected.
        /// </summary>
        /// <param name="configuration">The <see cref="MotionDetectionConfiguration"/> to be set.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(MotionDetectionConfiguration configuration, CancellationToken ct);
    }
}
