/*
 * Checks DriversSettings, which parses stored strings into the type of the default asked for. It
 * returns that default when the key is missing or the value does not parse. Also checks
 * DriversFeatureFlags, which is built only from settings whose values parse as booleans. Both are
 * initialised into process-wide instances, which these two tests share.
 */
using System.Collections.Generic;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Driver settings and feature flags (process-wide, so they stay in this one class).
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// The values cover a boolean, an integer, a plain string, an unparsable number and two
        /// flag values. "True" parses as a boolean, but "yes" does not.
        /// </summary>
        private static readonly Dictionary<string, string> s_settings = new Dictionary<string, string>
        {
            ["Enabled"] = "true",
            ["Count"] = "12",
            ["Name"] = "camera",
            ["Broken"] = "twelve",
            ["SupportHanwhaAutoRun"] = "True",
            ["UseOnvifMedia2ClientAsync"] = "yes",
        };

        [Fact]
        public void SettingsGiveTheParsedValueOrTheDefault()
        {
            DriversSettings.Initialize(s_settings);
            DriversSettings settings = DriversSettings.Instance;

            Assert.True(settings.GetValueOrDefault(false, "Enabled"));
            Assert.Equal(12, settings.GetValueOrDefault(5, "Count"));
            Assert.Equal("camera", settings.GetValueOrDefault("none", "Name"));
            // "twelve" is neither a boolean nor an integer, so each default comes back.
            Assert.True(settings.GetValueOrDefault(true, "Broken"));
            Assert.Equal(5, settings.GetValueOrDefault(5, "Broken"));
            Assert.False(settings.GetValueOrDefault(false, "Missing"));
            Assert.Equal(5, settings.GetValueOrDefault(5, "Missing"));
            Assert.Equal("none", settings.GetValueOrDefault("none", "Missing"));
        }

        [Fact]
        public void FeatureFlagsAreTheBooleanSettings()
        {
            IReadOnlyDictionary<string, bool> flags = s_settings.FilterOutNonBooleanValues();
            DriversFeatureFlags.Initialize(flags);

            // Only "true" and "True" survive the filter. "12", "camera", "twelve" and "yes" are
            // dropped.
            Assert.Equal(new[] { "Enabled", "SupportHanwhaAutoRun" }, flags.Keys);
            Assert.True(DriversFeatureFlags.Instance.SupportHanwhaAutoRun);
            // The flag whose value "yes" was dropped reads false, as does a flag that was never
            // set.
            Assert.False(DriversFeatureFlags.Instance.UseOnvifMedia2ClientAsync);
            Assert.False(DriversFeatureFlags.Instance.SupportHanwhaNewPeopleCountingEvents);
        }
    }
}
