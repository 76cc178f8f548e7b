/*
 * Filters a set of feature implementations down to those available for a given model name, using
 * optional configuration entries matched by feature key. Each implementation starts from a
 * default: available when its feature key is null or empty, unavailable otherwise. A configuration
 * entry with the same key replaces that default with its own state, flipped when it has a model
 * condition that does not list the model. Both sequences are stored as given and enumerated again
 * on every query, and the interface names of excluded features are logged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common.Availability
{
    public class FeatureAvailabilityHandler
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(FeatureAvailabilityHandler));

        private readonly IEnumerable<FeatureImplementation> m_featureImplementations;

        private readonly IEnumerable<FeatureAvailabilityConfig> m_featureAvailabilityConfigs;

        public FeatureAvailabilityHandler(
            IEnumerable<FeatureImplementation> featureImplementations, 
            IEnumerable<FeatureAvailabilityConfig> featureAvailabilityConfigs)
        {
            Guard.ArgumentNotNull(featureImplementations, nameof(featureImplementations));
            Guard.ArgumentNotNull(featureAvailabilityConfigs, nameof(featureAvailabilityConfigs));

            m_featureImplementations = featureImplementations;
            m_featureAvailabilityConfigs = featureAvailabilityConfigs;
        }

        public IEnumerable<FeatureImplementation> GetAvailableFeaturesForModel(string modelName)
        {
            // ToList materializes the result once, so Except below and the caller see the same
            // instances without re-running the availability checks.
            var availableFeatures = m_featureImplementations.Where(
                featureImplementation => IsFeatureImplementationAvailableForModel(featureImplementation, modelName)).ToList();

            // FeatureImplementation does not override equality, so Except compares by reference;
            // it also drops duplicates, so the logged count is of distinct excluded instances.
            var unavailableFeatures = m_featureImplementations.Except(availableFeatures).ToList();
            var sb = new StringBuilder();
            unavailableFeatures.ForEach(featureImp => { sb.AppendLine(featureImp.InterfaceType.FullName); });
            s_logger.Info?.Trace($"{nameof(GetAvailableFeaturesForModel)} - {unavailableFeatures.Count} unavailable features for model {modelName}.", sb.ToString());

            return availableFeatures;
        }

        private static State GetDefaultAvailability(FeatureImplementation featureImplementation)
        {
            // Keyed features are opt-in: without a matching config entry they stay hidden, while
            // unkeyed features are always shown.
            if (!string.IsNullOrEmpty(featureImplementation.FeatureKey))
            {
                return State.Unavailable;
            }

            return State.Available;
        }

        private static State OverrideAvailabilityBasedOnConfig(string modelName, FeatureAvailabilityConfig featureAvailabilityConfig)
        {
            var availability = featureAvailabilityConfig.Availability;
            if (featureAvailabilityConfig.ModelCondition is not null 
                && !featureAvailabilityConfig.ModelCondition.IsSatisfiedBy(modelName))
            {
                // Example: an entry with Availability Available and Models ["A"] gives Available
                // for model "A" but Unavailable for "B"; an entry with Unavailable and ["A"] hides
                // the feature only on "A". Without a condition the configured state applies to
                // every model.
                availability = availability == State.Available ? State.Unavailable : State.Available;
            }

            return availability;
        }

        private bool IsFeatureImplementationAvailableForModel(FeatureImplementation featureImplementation, string modelName)
        {
            var featureAvailabilityConfig = GetConfigAssociatedWithImplementationKey(featureImplementation.FeatureKey);

            var availability = GetDefaultAvailability(featureImplementation);
            // We can expect featureAvailabilityConfig to be null
            // because of the configuration files are opt-in and available only for a small number of features
            if (featureAvailabilityConfig is not null)
            {
                availability = OverrideAvailabilityBasedOnConfig(modelName, featureAvailabilityConfig);
            }

            return availability == State.Available;
        }


        private FeatureAvailabilityConfig? GetConfigAssociatedWithImplementationKey(string featureKey)
        {
            // When several entries share a key, the first one in sequence order wins. An
            // implementation with an empty key also matches any entry left with its default empty
            // key, and such an entry then overrides the default of Available.
            return m_featureAvailabilityConfigs.FirstOrDefault(config => config.FeatureKey == featureKey);
        }
    }
}
