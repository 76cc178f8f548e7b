/*
 * Reports whether certificate management is supported and which CertificateUsage values apply; the
 * usage sequence is stored by reference, with no null check.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public class CertificateManagementCapabilities
    {
        public CertificateManagementCapabilities(bool isSupported, IEnumerable<CertificateUsage> supportedCertificateUsages)
        {
            IsSupported = isSupported;
            SupportedCertificateUsages = supportedCertificateUsages;
        }

        public bool IsSupported { get; }

        public IEnumerable<CertificateUsage> SupportedCertificateUsages { get; }
    }
}
