/*
 * Pairs a certificate identity with the X509 certificate it refers to in a read-only holder, and
 * runs both constructor arguments through Guard null checks before storing them.
 */
using System.Security.Cryptography.X509Certificates;
using Lantedor.DeviceIntegration.Drivers.Common.Features;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public class DeviceCertificate
    {
        public DeviceCertificate(ICertificateIdentity identity, X509Certificate2 certificate)
        {
            Guard.ArgumentNotNull(identity, nameof(identity));
            Guard.ArgumentNotNull(certificate, nameof(certificate));

            Identity = identity;
            Certificate = certificate;
        }

        public ICertificateIdentity Identity { get; }

        public X509Certificate2 Certificate { get; }
    }
}
