/*
 * Loads a configuration object of type T from a YAML file. It falls back to new T() when the file
 * is missing, when reading or parsing throws, or when the document yields null. Failures are
 * logged at Debug or Warning level rather than rethrown.
 */
using System;
using System.IO;
using Lantedor.DeviceIntegration.Logging;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public static class YamlDeserializer
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(YamlDeserializer));

        public static T Deserialize<T>(string filePath) where T : class, new()
        {
            if (!File.Exists(filePath))
            {
                s_logger.Debug?.Trace($"Config file {filePath} does not exist. Using default configuration.");
            }
            else
            {
                try
                {
                    return DeserializeFile<T>(filePath);
                }
                catch (System.Exception e)
                {
                    s_logger.Warning?.Trace(e, $"Exception occurred while deserializing a yaml config file {filePath}.");
                }
            }

            // Reached for a missing file and after a caught exception.
            return new T();
        }

        private static T DeserializeFile<T>(string filePath) where T : class, new()
        {
            using StreamReader reader = File.OpenText(filePath);

            // Camel-case naming maps a YAML key such as maxCount to a property named MaxCount.
            IDeserializer? deserializer = new DeserializerBuilder()
                .WithNamingConvention(CamelCaseNamingConvention.Instance)
                .Build();

            T obj = deserializer.Deserialize<T>(reader);

            // A null result, as from an empty document, is replaced by a default instance.
            return obj ?? new T();
        }
    }
}
