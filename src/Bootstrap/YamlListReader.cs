/*
 * Reads a YAML file holding a list of T, matching camel-case keys in the file to T's properties.
 * TryReadFile does not let exceptions escape: any open or parse failure is logged as a warning and
 * reported as false, leaving an empty sequence in the out parameter.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lantedor.DeviceIntegration.Logging;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    public static class YamlListReader<T>
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(YamlListReader<T>));

        public static bool TryReadFile(string filePath, out IEnumerable<T> items)
        {
            items = Enumerable.Empty<T>();

            try
            {
                using var stream = File.OpenText(filePath);
                items = DeserializeYaml(stream);
            }
            catch (System.Exception exception)
            {
                s_logger.Warning?.Trace(exception, "Exception occured while reading the extension driver mapping file.");
                return false;
            }

            return true;
        }

        internal static IEnumerable<T> DeserializeYaml(TextReader reader)
        {
            var deserializer = new DeserializerBuilder()
                .WithNamingConvention(CamelCaseNamingConvention.Instance)
                .Build();

            var result = deserializer.Deserialize<List<T>>(reader);

            // A document with no content can deserialize to null, so callers always get a sequence
            // rather than null.
            return result ?? Enumerable.Empty<T>();
        }
    }
}
