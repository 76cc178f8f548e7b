using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Takes an ICertificateIdentity, not raw certificate bytes, and returns nothing about the
    /// result.
    /// </summary>
    public interface IServerCertificateConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the server certificate.
        /// </summary>
        /// <param name="identity">The <see cref="ICertificateIdentity"/>.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task ConfigureAsync(ICertificateIdentity identity, CancellationToken ct);
    }
}
