/*
 * Holds an optional minimum, an optional maximum and an optional character set string.
 */
using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class CharacterSetPolicy
    {
        /// <summary>
        /// Shorthand constructor that sets only the minimum and leaves the other two null.
        /// </summary>
        public CharacterSetPolicy(uint? minimumRequired) : this(minimumRequired, null, null)
        {
        }

        /// <summary>
        /// Newtonsoft.Json calls this constructor when deserializing and matches JSON properties to
        /// its parameter names, because the properties have no setters.
        /// </summary>
        [JsonConstructor]
        public CharacterSetPolicy(uint? minimumRequired, uint? maximumAllowed, string? characterSet)
        {
            MinimumRequired = minimumRequired;
            MaximumAllowed = maximumAllowed;
            CharacterSet = characterSet;
        }

        public uint? MinimumRequired { get; }

        public uint? MaximumAllowed { get; }

        public string? CharacterSet { get;  }
    }
}
