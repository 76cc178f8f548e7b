/*
 * Holds a process-wide map of named setting strings and converts them on request to bool, int or
 * string values, with a fallback supplied by the caller. Instance builds an empty map on first
 * access if Initialize has not run. Initialize may be called again, in which case it logs a
 * warning and replaces the instance. Each GetValueOrDefault overload uses the calling member's
 * name as the key, so a property that returns GetValueOrDefault(5) reads the entry named after
 * that property.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public sealed class DriversSettings
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(DriversSettings));
        private static DriversSettings s_instance;

        private readonly IReadOnlyDictionary<string, string> m_settings;

        private DriversSettings(IReadOnlyDictionary<string, string> settings)
        {
            m_settings = settings;
        }

        /// <summary>
        /// Gets the instance of <see cref="DriversSettings"/>.
        /// If not initialized, it will auto-initialize with an empty dictionary.
        /// </summary>
        public static DriversSettings Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_logger.Warning?.Trace("Instance was not already initialized before accessing it, initializing with empty collection");
                    Initialize(new Dictionary<string, string>());
                }

                return s_instance;
            }
        }

        /// <summary>
        /// Initialize <see cref="DriversSettings"/> with the given collection containing setting names and values
        /// </summary>
        /// <param name="settings"></param>
        public static void Initialize(IReadOnlyDictionary<string, string> settings)
        {
            if (s_instance != null)
            {
                s_logger.Warning?.Trace("Instance was already initialized, reinitializing it with new settings.", settings);
            }

            s_instance = new DriversSettings(settings);
        }

        public bool GetValueOrDefault(bool defaultValue, [CallerMemberName] string memberName = null)
        {
            // A missing key and unparsable text both give the default: a stored "abc" returns
            // defaultValue, while "TRUE" returns true.
            if (!m_settings.ContainsKey(memberName) || !bool.TryParse(m_settings[memberName], out bool result))
            {
                return defaultValue;
            }

            return result;
        }

        public int GetValueOrDefault(int defaultValue, [CallerMemberName] string memberName = null)
        {
            // "42" yields 42, while "4.2", an empty string, or a number beyond the int range fails
            // to parse and returns defaultValue.
            if (!m_settings.ContainsKey(memberName) || !int.TryParse(m_settings[memberName], out int result))
            {
                return defaultValue;
            }

            return result;
        }

        public string GetValueOrDefault(string defaultValue, [CallerMemberName] string memberName = null)
        {
            // This overload does no conversion, so a key that is present returns its stored text
            // even when that text is empty or null.
            if (!m_settings.TryGetValue(memberName, out string result))
            {
                return defaultValue;
            }

            return result;
        }
    }
}
