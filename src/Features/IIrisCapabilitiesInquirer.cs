using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports what iris control the device supports. It only reads, and takes nothing but the
    /// cancellation token.
    /// </summary>
    public interface IIrisCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the iris capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The iris capabilities.</returns>
        Task<IrisCapabilities> InquireAsync(CancellationToken ct);
    }
}
