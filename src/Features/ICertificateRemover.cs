using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Removes a certificate from the device.
    /// </summary>
    public interface ICertificateRemover : IFeature
    {
        /// <summary>
        /// Remove a specific certificate.
        /// </summary>
        /// <param name="certificateIdentity">Identity of the certificate.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Asynchronous task.</returns>
        Task RemoveAsync(ICertificateIdentity certificateIdentity, CancellationToken ct);
    }
}
