using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports metadata streaming capabilities. Like the other capability inquirers, it only reads
    /// and takes nothing but a cancellation token.
    /// </summary>
    public interface IMetadataStreamingCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the metadata streaming capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>Metadata streaming capabilities.</returns>
        Task<MetadataStreamingCapabilities> InquireAsync(CancellationToken ct);
    }
}
