using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Inquires the device for the Certificate Identities of the installed certificates.
    /// </summary>
    public interface ICertificateIdentitiesInquirer : IFeature
    {
        /// <summary>
        /// Inquires the device for the Certificate Identities of the installed certificates.
        /// </summary>
        /// <param name="ct">A <see cref="CancellationToken" /> object to cancel the operation.</param>
        Task<IReadOnlyCollection<ICertificateIdentity>> InquireAsync(CancellationToken ct);
    }
}
