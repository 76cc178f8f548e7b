/*
 * Exercises reflection-based discovery over a driver assembly. FeatureImplementationProvider lists
 * implementations with their interface and feature key, FeatureActivator builds a factory per
 * interface, and CacheProvider finds cache types. FeatureAvailabilityHandler then combines the
 * discovered implementations with availability entries read from YAML to decide which features a
 * model has. The nested classes give this test assembly its own attributed implementations: one it
 * can activate, and one abstract class it cannot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lantedor.DeviceIntegration.Drivers.Common.Availability;
using Lantedor.DeviceIntegration.Drivers.Common.Bootstrap;
using Lantedor.DeviceIntegration.Drivers.Common.DriverCache;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Lantedor.DeviceIntegration.Protocol.Common;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// A driver assembly's features, and which of them a device model has.
    /// </summary>
    public class FeatureDiscoveryTests
    {
        /// <summary>
        /// The assembly is loaded by name, so it must be deployable beside the tests. If the load
        /// fails, the class cannot initialise and every test in it fails.
        /// </summary>
        private static readonly Assembly s_standIn = Assembly.Load("Lantedor.DeviceIntegration.Drivers.StandIn");

        [Fact]
        public void TheAssemblyScansFindTheDriversFeaturesActivatorsAndCaches()
        {
            // Sorting by interface name keeps the assertion independent of reflection order.
            var implementations = FeatureImplementationProvider.GetFromAssembly(s_standIn)
                .Select(implementation => (implementation.InterfaceType, implementation.FeatureKey))
                .OrderBy(implementation => implementation.InterfaceType.Name);
            // The inquirer has an empty feature key, while the listener carries "events", the key
            // that the theory's YAML entries refer to.
            Assert.Equal(new[] { (typeof(IDeviceInformationInquirer), ""), (typeof(IEventListener), "events") }, implementations);

            Dictionary<Type, ActivatorFunc> activators = FeatureActivator.GetFeatureActivators(s_standIn);
            Assert.Equal(2, activators.Count);
            // The activator takes connection parameters and an identity. Only the type of the
            // result is checked here.
            var feature = activators[typeof(IDeviceInformationInquirer)](new ConnectionParameters(new Uri("http://camera.test/")), new GuidIdentity());
            Assert.IsAssignableFrom<IDeviceInformationInquirer>(feature);

            Type cache = Assert.Single(CacheProvider.GetFromAssembly(s_standIn));
            Assert.Contains(typeof(IUnitCache<DeviceInformation>), cache.GetInterfaces());
        }

        [Fact]
        public void FeatureActivatorSkipsAnImplementationItCannotActivate()
        {
            // Two nested classes in this assembly carry the attribute, but only IRebootExecutor is
            // expected as a key. The abstract class with a private protected constructor is
            // dropped rather than failing the scan.
            Dictionary<Type, ActivatorFunc> activators = FeatureActivator.GetFeatureActivators(typeof(FeatureDiscoveryTests).Assembly);

            Assert.Equal(new[] { typeof(IRebootExecutor) }, activators.Keys);
            // This is called with no arguments, unlike the two-argument call above, and
            // RebootExecutor's implicit parameterless constructor serves it.
            Assert.IsType<RebootExecutor>(activators[typeof(IRebootExecutor)]());
        }

        /// <summary>
        /// Each row gives YAML entries, a model and the sorted names expected. The keyless inquirer
        /// is always present, and "events" appears only when an entry makes it available. With a
        /// model condition, a model outside the list gets the opposite: M3 loses an Available
        /// feature and keeps one marked Unavailable.
        /// </summary>
        [Theory]
        [InlineData("", "M1", new[] { "IDeviceInformationInquirer" })]
        [InlineData("- featureKey: events\n  availability: Available", "M1", new[] { "IDeviceInformationInquirer", "IEventListener" })]
        [InlineData("- featureKey: events\n  availability: Unavailable", "M1", new[] { "IDeviceInformationInquirer" })]
        [InlineData("- featureKey: events\n  availability: Available\n  modelCondition:\n    models: [M1, M2]", "M2", new[] { "IDeviceInformationInquirer", "IEventListener" })]
        [InlineData("- featureKey: events\n  availability: Available\n  modelCondition:\n    models: [M1, M2]", "M3", new[] { "IDeviceInformationInquirer" })]
        [InlineData("- featureKey: events\n  availability: Unavailable\n  modelCondition:\n    models: [M1]", "M3", new[] { "IDeviceInformationInquirer", "IEventListener" })]
        public void AvailabilityFollowsTheKeyTheConfigAndTheModelCondition(string configs, string model, string[] expected)
        {
            // TryReadFile is expected to succeed for every row, the empty YAML included.
            Assert.True(YamlListReader<FeatureAvailabilityConfig>.TryReadFile(TestFiles.Write(configs), out IEnumerable<FeatureAvailabilityConfig> read));
            var handler = new FeatureAvailabilityHandler(FeatureImplementationProvider.GetFromAssembly(s_standIn).ToList(), read);

            var available = handler.GetAvailableFeaturesForModel(model).Select(implementation => implementation.InterfaceType.Name).OrderBy(name => name);

            Assert.Equal(expected, available);
        }

        /// <summary>
        /// This class is concrete and public, and it carries the interface it implements, so the
        /// activator can build it.
        /// </summary>
        [FeatureImplementation(typeof(IRebootExecutor))]
        public sealed class RebootExecutor : IRebootExecutor
        {
            public System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken ct) => System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// This class is abstract and its only constructor is private protected, so it cannot be
        /// instantiated. The test above expects the activator to skip it.
        /// </summary>
        [FeatureImplementation(typeof(IDeviceTypeInquirer))]
        public abstract class WithoutPublicConstructor : IDeviceTypeInquirer
        {
            private protected WithoutPublicConstructor()
            {
            }

            public abstract System.Threading.Tasks.Task<DeviceType> InquireAsync(System.Threading.CancellationToken ct);
        }
    }
}
