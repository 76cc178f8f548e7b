using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Uploads a certificate to the device.
    /// </summary>
    public interface ICertificateUploader : IFeature
    {
        /// <summary>
        /// Uploads a certificate to the device.
        /// </summary>
        /// <param name="certificate"> Certificate to upload.</param>
        /// <param name="ct">A cancellation token.</param>
        Task<ICertificateIdentity> UploadAsync(X509Certificate2 certificate, CancellationToken ct);
    }
}
