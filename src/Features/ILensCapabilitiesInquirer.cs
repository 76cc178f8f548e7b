using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports lens capabilities only. It takes no arguments besides the cancellation token and
    /// returns one LensCapabilities object.
    /// </summary>
    public interface ILensCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the lens capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The lens capabilities.</returns>
        Task<LensCapabilities> InquireAsync(CancellationToken ct);
    }
}
