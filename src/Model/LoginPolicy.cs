using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Logging;
using Newtonsoft.Json;
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides device login policy (for now only password policy).
    /// </summary>
    public sealed class LoginPolicy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoginPolicy" /> class.
        /// </summary>
        /// <param name="passwordPolicy"> Password policy.</param>
        public LoginPolicy(CredentialPolicy passwordPolicy)
        {
            // Not checked for null, so a null policy is kept as given.
            PasswordPolicy = passwordPolicy;
        }

        /// <summary>
        /// Gets password policy.
        /// </summary>
        public CredentialPolicy PasswordPolicy { get; }
    }

    /// <summary>
    /// Updates the existing login policy with a new one
    /// </summary>
    public sealed class LoginPolicyUpdater : IDisposable
    {
        private readonly ILogger m_logger;
        /// <summary>
        /// Returned unchanged whenever an update fails.
        /// </summary>
        private readonly string m_originalSerializedLoginPolicy;

        /// <summary>
        /// LoginPolicyUpdater
        /// </summary>
        /// <param name="originalLoginPolicy">The original serialized login policy</param>
        public LoginPolicyUpdater(string originalLoginPolicy)
        {
            m_originalSerializedLoginPolicy = originalLoginPolicy;
            // This instance logger is released in Dispose.
            m_logger = LoggerFactory.CreateInstanceLogger(this);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            m_logger.Dispose();
        }

        /// <summary>
        /// Generates another serialized login policy from
        /// the original login policy and update the non-null properties
        /// </summary>
        /// <param name="newSerializedLoginPolicy">The other serialized login policy which will be used to update the new one</param>
        /// <returns>A new serialized login policy object</returns>
        public string UpdateWith(string newSerializedLoginPolicy)
        {
            // Merges property by property: a non-null value in the new policy wins, a null value
            // keeps the original. For example, an original with MinimumLength 8 and MaximumLength
            // 32 updated with only MinimumLength 12 gives 12 and 32.
            try
            {
                // With no original, a blank CredentialPolicy is the baseline, so every value comes
                // from the new policy.
                CredentialPolicy original = string.IsNullOrEmpty(m_originalSerializedLoginPolicy) ? new CredentialPolicy() : JsonConvert.DeserializeObject<LoginPolicy>(m_originalSerializedLoginPolicy).PasswordPolicy;
                // JSON without a PasswordPolicy, or a literal null, makes this null, and the next
                // step throws NullReferenceException.
                CredentialPolicy other = JsonConvert.DeserializeObject<LoginPolicy>(newSerializedLoginPolicy).PasswordPolicy;

                return JsonConvert.SerializeObject(new LoginPolicy( new CredentialPolicy(other.MinimumLength ?? original.MinimumLength,
                                                                                         other.MaximumLength ?? original.MaximumLength,
                                                                                         other.LowerCasePolicy ?? original.LowerCasePolicy, 
                                                                                         other.UpperCasePolicy ?? original.UpperCasePolicy,
                                                                                         other.DigitPolicy ?? original.DigitPolicy,
                                                                                         other.SpecialCharacterPolicy ?? original.SpecialCharacterPolicy)));
            }
            catch (NullReferenceException nullEx)
            {
                m_logger.Warning?.Trace(nullEx, $"{nameof(LoginPolicyUpdater)} - Deserialization of current login policy or wanted login policy has not worked");
                // Falls back to the original string, even an empty one. A blank policy is
                // serialized only when the original is null.
                return m_originalSerializedLoginPolicy ?? JsonConvert.SerializeObject(new LoginPolicy(new CredentialPolicy()));
            }
            catch (JsonException jsonEx)
            {
                m_logger.Warning?.Trace(jsonEx, $"{nameof(LoginPolicyUpdater)} - Serialization or Deserialization of login policy has failed");
                return m_originalSerializedLoginPolicy ?? JsonConvert.SerializeObject(new LoginPolicy(new CredentialPolicy()));
            }
            catch (System.Exception ex)
            {
                // Any other failure gets the same logging and fallback as the cases above.
                m_logger.Warning?.Trace(ex, $"{nameof(LoginPolicyUpdater)} - Unknown error occured while trying to update or add login policy");
                return m_originalSerializedLoginPolicy ?? JsonConvert.SerializeObject(new LoginPolicy(new CredentialPolicy()));
            }
        }
    }
}
