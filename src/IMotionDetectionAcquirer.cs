/*
 * Feature contract that asynchronously returns a MotionDetectionConfiguration and can be cancelled
 * through the passed token.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Features;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public interface IMotionDetectionAcquirer : IFeature
    {
        Task<MotionDetectionConfiguration> AcquireAsync(CancellationToken ct);
    }
}
