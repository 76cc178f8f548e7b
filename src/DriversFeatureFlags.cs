/*
 * Holds a process-wide set of named boolean feature flags that drivers read through one shared
 * instance. Initialize replaces that instance with a new one wrapping the given dictionary. If
 * Initialize has not run, the first read of Instance logs a warning and creates an empty one. Each
 * flag property looks up its own property name through GetFeatureFlagValue, so a dictionary key
 * takes effect only if it matches the property name exactly, and a missing name yields false.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public sealed class DriversFeatureFlags
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(DriversFeatureFlags));
        private static DriversFeatureFlags s_instance;

        private readonly IReadOnlyDictionary<string, bool> m_featureFlags;

        private DriversFeatureFlags(IReadOnlyDictionary<string, bool> featureFlags)
        {
            // A null dictionary is treated as empty, so lookups never dereference null and every
            // flag falls back to its default.
            m_featureFlags = featureFlags ?? new Dictionary<string, bool>();
        }

        /// <summary>
        /// Gets the instance of <see cref="DriversFeatureFlags"/>.
        /// If not initialized, it will auto-initialize with an empty dictionary.
        /// </summary>
        public static DriversFeatureFlags Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_logger.Warning?.Trace("Instance was not already initialized before accessing it, initializing with empty collection");
                    Initialize(new Dictionary<string, bool>());
                }

                return s_instance;
            }
        }


        /// <summary>
        /// CallerMemberName supplies "UseOnvifMedia2ClientAsync" as the lookup key, so renaming
        /// this property changes which dictionary entry it reads.
        /// </summary>
        public bool UseOnvifMedia2ClientAsync => GetFeatureFlagValue();

        public bool OnvifUseGetCompatibleConfigurationsInMedia1Client => GetFeatureFlagValue();

        public bool SupportHanwhaNewPeopleCountingEvents => GetFeatureFlagValue();

        public bool SupportHanwhaAutoRun => GetFeatureFlagValue();

        /// <summary>
        /// Initialize <see cref="DriversFeatureFlags"/> with the given collection containing feature names and flags
        /// </summary>
        /// <param name="featureFlags"></param>
        public static void Initialize(IReadOnlyDictionary<string, bool> featureFlags)
        {
            // This can run after Instance has already been read, and it swaps in a new object, so
            // later reads of Instance see only the new flags.
            s_instance = new DriversFeatureFlags(featureFlags);
        }

        private bool GetFeatureFlagValue(bool defaultValue = false, [CallerMemberName] string memberName = null)
        {
            if (m_featureFlags.ContainsKey(memberName))
            {
                return m_featureFlags[memberName];
            }

            return defaultValue;
        }
    }
}
