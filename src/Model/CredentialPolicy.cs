using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information of device credential password policy.
    /// </summary>
    public sealed class CredentialPolicy
    {
        /// <summary>
        /// Initializes an new CredentialPolicy, default constructor. All properties are set to null
        /// </summary>
        public CredentialPolicy()
        {
            // The parameterless constructor leaves every limit and character policy null. This is
            // the same state the other constructor produces when all its arguments are null.
            MinimumLength = null;
            MaximumLength = null;
            LowerCasePolicy = null;
            UpperCasePolicy = null;
            DigitPolicy = null;
            SpecialCharacterPolicy = null;
        }

        /// <summary>
        /// Initializes an new CredentialPolicy
        /// </summary>
        [JsonConstructor]
        public CredentialPolicy(uint? minimumLength, uint? maximumLength, CharacterSetPolicy lowerCasePolicy, CharacterSetPolicy upperCasePolicy, CharacterSetPolicy digitPolicy, CharacterSetPolicy specialCharacterPolicy)
        {
            // JsonConstructor makes Newtonsoft.Json deserialize through this constructor, matching
            // parameters to JSON properties by name, because the get-only properties cannot be set
            // afterwards. No check is made that MinimumLength is at most MaximumLength.
            MinimumLength = minimumLength;
            MaximumLength = maximumLength;
            LowerCasePolicy = lowerCasePolicy;
            UpperCasePolicy = upperCasePolicy;
            DigitPolicy = digitPolicy;
            SpecialCharacterPolicy = specialCharacterPolicy;
        }

        /// <summary>
        /// Gets the minimum length of the password.
        /// </summary>
        public uint? MinimumLength { get; }

        /// <summary>
        /// Gets the maximum length of the password.
        /// </summary>
        public uint? MaximumLength { get; }

        /// <summary>
        /// Gets the lower case characters policy.
        /// </summary>
        public CharacterSetPolicy LowerCasePolicy { get; } 

        /// <summary>
        /// Gets the upper case character policy.
        /// </summary>
        public CharacterSetPolicy UpperCasePolicy { get; } 

        /// <summary>
        /// Gets the digits policy.
        /// </summary>
        public CharacterSetPolicy DigitPolicy { get; } 

        /// <summary>
        /// Gets the special character policy.
        /// </summary>
        public CharacterSetPolicy SpecialCharacterPolicy { get; }
    }
}
