/*
 * Holds one configuration entry that sets a feature key's availability, optionally inverted by a
 * model condition; settable properties and a parameterless constructor let a deserializer fill it
 * in.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Availability
{
    public class FeatureAvailabilityConfig
    {
        public string FeatureKey { get; set; } = string.Empty;

        public State Availability { get; set; }

        public ModelCondition? ModelCondition { get; set; }

        // Used by the YAML deserializer.
        [ExcludeFromCodeCoverage]
        [Obsolete]
        public FeatureAvailabilityConfig()
        {
        }
    }
}
