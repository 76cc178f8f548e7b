namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Describe a DistinguishedName to generate a csr with.
    /// </summary>
    public class DistinguishedName
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DistinguishedName"/> class.
        /// </summary>
        public DistinguishedName(string country, string stateOrProvince, string locality, string organization, string organizationalUnit, string commonName)
        {
            // Parts are stored as given with no validation or escaping. Their setters are private
            // and only assigned here, so the name is fixed once constructed.
            Country = country;
            StateOrProvince = stateOrProvince;
            Locality = locality;
            Organization = organization;
            OrganizationalUnit = organizationalUnit;
            CommonName = commonName;
        }

        /// <summary>
        /// Get country representation.
        /// </summary>
        public string Country { get; private set; }

        /// <summary>
        /// Get state or province representation.
        /// </summary>
        public string StateOrProvince { get; private set; }

        /// <summary>
        /// Get locality representation.
        /// </summary>
        public string Locality { get; private set; }

        /// <summary>
        /// Get Organization representation.
        /// </summary>
        public string Organization { get; private set; }

        /// <summary>
        /// Get OrganizationalUnit representation.
        /// </summary>
        public string OrganizationalUnit { get; private set; }

        /// <summary>
        /// Get CommonName representation.
        /// </summary>
        public string CommonName { get; private set; }
    }
}
