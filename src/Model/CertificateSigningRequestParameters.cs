/*
 * Gathers the inputs for a certificate signing request: the subject's DistinguishedName and the
 * X509Extension objects to include in it.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public class CertificateSigningRequestParameters
    {
        public CertificateSigningRequestParameters(DistinguishedName subjectName, IEnumerable<X509Extension> certificateExtensions)
        {
            // Both arguments go through Guard.ArgumentNotNull before either property is set; the
            // extension sequence is then kept by reference, not copied.
            Guard.ArgumentNotNull(subjectName, nameof(subjectName));
            Guard.ArgumentNotNull(certificateExtensions, nameof(certificateExtensions));

            SubjectName = subjectName;
            CertificateExtensions = certificateExtensions;
        }

        public DistinguishedName SubjectName { get; }

        public IEnumerable<X509Extension> CertificateExtensions { get; }
    }
}
