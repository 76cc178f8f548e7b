using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to find Firmware Update capabilities.
    /// </summary>
    public interface IFirmwareUpdateCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Returns FirmwareUpdateCapabilities; IFirmwareUpdateExecutor performs the update with a
        /// FirmwareUpdateCommand.
        /// </summary>
        Task<FirmwareUpdateCapabilities> InquireAsync(CancellationToken ct);
    }
}
