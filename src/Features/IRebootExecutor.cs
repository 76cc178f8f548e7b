/*
 * Declares a device feature with one asynchronous call that reboots the device and observes
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IRebootExecutor
        : IFeature
    {
        /// <summary>
        /// Reboot the device.
        /// </summary>
        Task ExecuteAsync(CancellationToken ct);
    }
}
