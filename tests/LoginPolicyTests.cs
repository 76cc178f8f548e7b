/*
 * Checks LoginPolicyUpdater, which merges a new policy JSON into a stored one. Non-null fields of
 * the new policy overwrite or add values, and null fields keep the stored value. Input that yields
 * nothing to merge returns the stored JSON unchanged.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Merging login policies.
    /// </summary>
    public class LoginPolicyTests
    {
        private const string Original =
            "{\"PasswordPolicy\":{\"MinimumLength\":8,\"MaximumLength\":16,\"DigitPolicy\":{\"MinimumRequired\":1}}}";

        [Fact]
        public void UpdateWithMergesTheNonNullFieldsOfTheNewPolicy()
        {
            // The updater is disposable, so each test scopes it with using.
            using var updater = new LoginPolicyUpdater(Original);

            JToken merged = JObject.Parse(updater.UpdateWith(
                "{\"PasswordPolicy\":{\"MinimumLength\":10,\"MaximumLength\":null,\"UpperCasePolicy\":{\"MinimumRequired\":2}}}"))["PasswordPolicy"]!;

            Assert.Equal(10, (int)merged["MinimumLength"]!);
            // MaximumLength was sent as null, so the stored 16 survives.
            Assert.Equal(16, (int)merged["MaximumLength"]!);
            Assert.Equal(1, (int)merged["DigitPolicy"]!["MinimumRequired"]!);
            Assert.Equal(2, (int)merged["UpperCasePolicy"]!["MinimumRequired"]!);
            // LowerCasePolicy is in neither input, yet the output holds it as a JSON null, so the
            // result is a fully serialised policy rather than a raw merge of the two texts.
            Assert.Equal(JTokenType.Null, merged["LowerCasePolicy"]!.Type);
        }

        [Fact]
        public void UnreadableJsonGivesTheOriginalBack()
        {
            using var updater = new LoginPolicyUpdater(Original);
            using var fromNothing = new LoginPolicyUpdater(string.Empty);

            // Malformed JSON and an empty object both return Original verbatim, which is compared
            // as a string.
            Assert.Equal(Original, updater.UpdateWith("{not json"));
            Assert.Equal(Original, updater.UpdateWith("{}"));
            // Starting from an empty string, the merge yields just the new policy's values.
            Assert.Equal(5, (int)JObject.Parse(fromNothing.UpdateWith("{\"PasswordPolicy\":{\"MinimumLength\":5}}"))["PasswordPolicy"]!["MinimumLength"]!);
        }
    }
}
