namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a certificate signing request in DER format .
    /// </summary>
    public class DerCertificateSigningRequest
    {
        /// <summary>
        ///Initializes a new instance of the <see cref="DerCertificateSigningRequest"/> class.
        /// </summary>
        public DerCertificateSigningRequest(string base64DerCertificateSigningRequest)
        {
            // The Base64 text is stored as given and is neither decoded nor validated here.
            Base64DerCertificateSigningRequest = base64DerCertificateSigningRequest;
        }

        /// <summary>
        ///  Gets Base64 encoded DER certificate signing request information.
        /// </summary>
        public string Base64DerCertificateSigningRequest { get; }
    }
}
