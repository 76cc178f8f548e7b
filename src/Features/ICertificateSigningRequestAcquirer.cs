using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to getting a certificate signing request (CSR) from a device.
    /// </summary>
    public interface ICertificateSigningRequestAcquirer : IFeature
    {
        /// <summary>
        /// Gets a P-10 certificate signing request from a device.
        /// </summary>
        /// <param name="certificateSigningRequestParameters">
        /// The parameters to be used to create the certificate signing request.
        /// </param>
        /// <param name="ct">A cancellation token.</param>
        /// <returns>
        /// The certificate signing request.
        /// </returns>
        Task<DerCertificateSigningRequest> AcquireAsync(CertificateSigningRequestParameters certificateSigningRequestParameters, CancellationToken ct);
    }
}
