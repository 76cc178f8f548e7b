using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports encoding capabilities that vary with resolution, returned together in a single
    /// ResolutionDependentEncodingCapabilities object.
    /// </summary>
    public interface IResolutionDependentEncodingCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the resolution dependent encoding capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>Resolution dependent encoding capabilities.</returns>
        Task<ResolutionDependentEncodingCapabilities> InquireAsync(CancellationToken ct);
    }
}
