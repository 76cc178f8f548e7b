using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to finding Certificate Management capabilities.
    /// </summary>
    public interface ICertificateManagementCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Inquires for Certificate Management capabilities on a device.
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Certificate management capabilities.</returns>
        Task<CertificateManagementCapabilities> InquireAsync(CancellationToken ct);
    }
}
