/*
 * Feature contract that takes a FirmwareUpdateCommand and a cancellation token; success or failure
 * shows only through the returned task, which carries no value.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// API to apply Firmware Update.
    /// </summary>
    public interface IFirmwareUpdateExecutor : IFeature
    {
        Task ExecuteAsync(FirmwareUpdateCommand command, CancellationToken ct);
    }
}
