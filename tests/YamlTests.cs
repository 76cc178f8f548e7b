/*
 * Tests for reading YAML files into DriverInfo and lists of ExtensionDriverMapping, using
 * temporary files written by TestFiles. A missing or malformed file does not throw: the reader
 * either returns a default object or reports failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lantedor.DeviceIntegration.Drivers.Common.Bootstrap;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// YAML configuration files.
    /// </summary>
    public class YamlTests
    {
        [Fact]
        public void DeserializeReadsAFileAndGivesANewObjectForAMissingOrBrokenOne()
        {
            var id = Guid.NewGuid();

            DriverInfo read = YamlDeserializer.Deserialize<DriverInfo>(TestFiles.Write($"driverName: Axis\ndriverId: {id}\nisEnabled: false"));
            // A random file name in the temp folder, so the file does not exist.
            DriverInfo missing = YamlDeserializer.Deserialize<DriverInfo>(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".yaml"));
            DriverInfo broken = YamlDeserializer.Deserialize<DriverInfo>(TestFiles.Write("driverName: [Axis"));

            Assert.Equal(("Axis", id, false), (read.DriverName, read.DriverId, read.IsEnabled));
            // Missing and broken files both give defaults: empty name, empty GUID, and IsEnabled
            // true.
            Assert.Equal((string.Empty, Guid.Empty, true), (missing.DriverName, missing.DriverId, missing.IsEnabled));
            Assert.Equal((string.Empty, Guid.Empty, true), (broken.DriverName, broken.DriverId, broken.IsEnabled));
        }

        [Fact]
        public void YamlListReaderReadsAListOfExtensionDriverMappings()
        {
            var extensionId = Guid.NewGuid();
            var driverId = Guid.NewGuid();

            Assert.True(YamlListReader<ExtensionDriverMapping>.TryReadFile(
                TestFiles.Write($"- extensionId: {extensionId}\n  driverId: {driverId}\n- extensionId: {driverId}"),
                out IEnumerable<ExtensionDriverMapping> mappings));

            Assert.Collection(
                mappings,
                mapping => Assert.Equal((extensionId, driverId), (mapping.ExtensionId, mapping.DriverId)),
                mapping => Assert.Equal((driverId, Guid.Empty), (mapping.ExtensionId, mapping.DriverId)));
            Assert.False(YamlListReader<ExtensionDriverMapping>.TryReadFile(TestFiles.Write("- [broken"), out mappings));
            // On failure the out value is an empty sequence, not null, so callers can enumerate
            // it.
            Assert.Empty(mappings);
        }
    }
}
