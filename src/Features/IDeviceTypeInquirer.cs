using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Determines the DeviceType for the current connection; ct cancels the detection.
    /// </summary>
    public interface IDeviceTypeInquirer : IFeature
    {
        /// <summary>
        /// Detect the device type using the actual connection credentials.
        /// </summary>
        /// <returns>DeviceType</returns>
        Task<DeviceType> InquireAsync(CancellationToken ct);
    }
}
