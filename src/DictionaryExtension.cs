/*
 * Turns a string-valued dictionary into a boolean one, keeping only the entries whose text parses
 * as a bool.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public static class DictionaryExtension
    {
        public static IReadOnlyDictionary<string, bool> FilterOutNonBooleanValues(this IReadOnlyDictionary<string, string> dictionary)
        {
            return dictionary.Select(e =>
                {
                    // bool.TryParse accepts only true or false, in any letter case, so an entry
                    // whose value is "yes", "1" or null fails here and is dropped instead of being
                    // mapped to false.
                    var isBoolValue = bool.TryParse(e.Value, out bool value);
                    return (e.Key, value, isBoolValue);
                })
                .Where(e => e.isBoolValue)
                .ToDictionary(x => x.Key, x => x.value);
        }
    }
}
