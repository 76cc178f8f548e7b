/*
 * Loads the StandIn driver through DriverBootstrapCache from a YAML list of drivers, then uses it
 * through IDriverBootstrap and through a LastingFeatureFactory that wraps its feature factory. The
 * list holds one enabled entry, the same driver disabled, and a driver whose assembly cannot be
 * found, so one list covers the cases that Get accepts and rejects. The cache hands out one driver
 * per id and disposes it along with itself. Device identity, name and discovery results come from
 * the connection parameters alone, so the tests check them without a device.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Bootstrap;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Protocol.Common;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// The stand-in driver loaded by id from a YAML list, then used through its interface.
    /// These tests read the working folder, so they stay in one class and never run side by side.
    /// </summary>
    public class DriverBootstrapTests
    {
        /// <summary>
        /// New ids on each run, so no test depends on fixed ids.
        /// </summary>
        private static readonly Guid s_standInId = Guid.NewGuid();
        private static readonly Guid s_disabledId = Guid.NewGuid();
        private static readonly Guid s_missingId = Guid.NewGuid();

        /// <summary>
        /// Written once and shared by all tests; the second entry differs from the first only by
        /// isEnabled false, and Missing names a driver whose assembly is not found.
        /// </summary>
        private static readonly string s_driversYaml = TestFiles.Write($@"
- driverName: StandIn
  driverId: {s_standInId}
- driverName: StandIn
  driverId: {s_disabledId}
  isEnabled: false
- driverName: Missing
  driverId: {s_missingId}
");

        /// <summary>
        /// In the StandIn driver the host camera.test becomes the device name, and the whole
        /// address gives the device identity.
        /// </summary>
        private static readonly ConnectionParameters s_camera = new ConnectionParameters(new Uri("http://camera.test:8080/"));

        [Fact]
        public void GetLoadsTheDriverOncePerIdAndDisposeDisposesIt()
        {
            DriverBootstrapCache cache = new DriverBootstrapCacheBuilder().WithYamlFile(s_driversYaml).Build();

            IDriverBootstrap driver = cache.Get(s_standInId);

            Assert.Equal("Lantedor.DeviceIntegration.Drivers.StandIn", driver.GetType().Assembly.GetName().Name);
            // A second Get with the same id returns the instance already loaded.
            Assert.Same(driver, cache.Get(s_standInId));
            cache.Dispose();
            // Disposing the cache disposes the driver, whose methods then throw
            // ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => driver.GetDeviceDiscoveryCapabilities());
        }

        [Fact]
        public void GetRejectsUnknownDisabledAndMissingDrivers()
        {
            using DriverBootstrapCache cache = new DriverBootstrapCacheBuilder().WithYamlFile(s_driversYaml).Build();

            // An id that is not in the list is an argument error on driverId, while a listed but
            // disabled id is refused as not supported.
            Assert.Throws<ArgumentException>("driverId", () => cache.Get(Guid.NewGuid()));
            Assert.Throws<NotSupportedException>(() => cache.Get(s_disabledId));
            // A listed driver whose assembly is absent fails with a DriverException that carries
            // the FileNotFoundException.
            var missing = Assert.Throws<DriverException>(() => cache.Get(s_missingId));
            Assert.IsType<FileNotFoundException>(missing.InnerException);
        }

        [Fact]
        public void AnUnreadableYamlFileLeavesTheListAsItWas()
        {
            using DriverBootstrapCache cache = new DriverBootstrapCacheBuilder()
                .WithYamlFile(s_driversYaml)
                .WithYamlFile(TestFiles.Write("driverName: [not a list"))
                .WithYamlFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".yaml"))
                .Build();

            // The second file is malformed YAML and the third does not exist; neither removes the
            // entry read from the first file.
            Assert.NotNull(cache.Get(s_standInId));
        }

        [Fact]
        public void DriversAreLoadedFromTheParentOfAVideoFolder()
        {
            string binaries = Environment.CurrentDirectory;
            // Runs from a subfolder named video of the test binaries folder; the driver is still
            // found, so loading looks in the parent folder in that case.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(binaries, "video")).FullName;
            try
            {
                using DriverBootstrapCache cache = new DriverBootstrapCacheBuilder().WithYamlFile(s_driversYaml).Build();
                Assert.NotNull(cache.Get(s_standInId));
            }
            finally
            {
                // Restored in finally because the working folder is shared by the whole process
                // and the other tests rely on it.
                Environment.CurrentDirectory = binaries;
            }
        }

        [Fact]
        public async Task TheLoadedDriverDiscoversTheDeviceAtTheGivenParameters()
        {
            using DriverBootstrapCache cache = new DriverBootstrapCacheBuilder().WithYamlFile(s_driversYaml).Build();
            IDriverBootstrap driver = cache.Get(s_standInId);

            // The StandIn driver reports static IP discovery.
            Assert.True(driver.GetDeviceDiscoveryCapabilities().StaticIp);
            // Exactly one device comes back, built from the parameters given to the discoverer, as
            // the same-instance check below confirms.
            DiscoveredDeviceInformation device = Assert.Single(await driver.CreateDeviceDiscoverer(s_camera).DiscoverAsync(CancellationToken.None).ToListAsync());
            Assert.Same(s_camera, device.ConnectionParameters);
            // The name is the host of the address, without scheme or port.
            Assert.Equal("camera.test", device.DeviceInformation.Name);
        }

        [Fact]
        public async Task LastingFeatureFactoryKeepsLastingFeaturesPerIdentityOnly()
        {
            using DriverBootstrapCache cache = new DriverBootstrapCacheBuilder().WithYamlFile(s_driversYaml).Build();
            // The wrapper takes the driver's feature factory and is disposed at the end of the
            // test.
            using var factory = new LastingFeatureFactory(cache.Get(s_standInId).CreateFeatureFactory(s_camera));
            var guid = Guid.NewGuid();
            var identity = new GuidIdentity(guid);
            CancellationToken ct = CancellationToken.None;

            IEventListener listener = await factory.CreateAsync<IEventListener>(identity, ct);

            // A new identity object with the same Guid gives the same listener, so kept features
            // are found by identity value.
            Assert.Same(listener, await factory.CreateAsync<IEventListener>(new GuidIdentity(guid), ct));
            // A different identity gets its own listener.
            Assert.NotSame(listener, await factory.CreateAsync<IEventListener>(new GuidIdentity(), ct));
            // Calls without an identity get a new listener each time, even though the StandIn
            // factory derives the same identity from the address for both.
            Assert.NotSame(await factory.CreateAsync<IEventListener>(ct), await factory.CreateAsync<IEventListener>(ct));
            // The device information inquirer is a plain feature, so it is created anew even for
            // the same identity.
            Assert.NotSame(
                await factory.CreateAsync<IDeviceInformationInquirer>(identity, ct),
                await factory.CreateAsync<IDeviceInformationInquirer>(identity, ct));
            // Features created without an identity still work: the inquirer names the device after
            // the host.
            Assert.Equal("camera.test", (await (await factory.CreateAsync<IDeviceInformationInquirer>(ct)).InquireAsync(ct)).Name);
        }
    }
}
