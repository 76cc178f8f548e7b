/*
 * Runs a console host that loads a driver from drivers.yaml by a fixed id and exercises it against
 * one device address. Steps run in order: print discovery capabilities, stream discovered devices,
 * query device information, then request an event listener twice for one identity and listen. All
 * calls share one set of connection parameters and a token that never cancels; the cache and
 * feature factory are disposed when Main returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common;
using Lantedor.DeviceIntegration.Drivers.Common.Bootstrap;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.Common.Example
{
    /// <summary>
    /// A small host: loads the driver named in drivers.yaml and asks it about the device at the address given as first argument.
    /// </summary>
    internal static class Program
    {
        private static readonly Guid s_standInDriverId = Guid.Parse("5b0c6f0e-8d1a-4c53-9a0e-2f6d1c7b4e10");

        private static async Task Main(string[] args)
        {
            // The host runs from its binaries folder, where DriverBootstrapFactory looks for the drivers.
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            var connectionParameters = new ConnectionParameters(new Uri(args.Length > 0 ? args[0] : "http://localhost:8080/"));
            CancellationToken ct = CancellationToken.None;

            using DriverBootstrapCache drivers = new DriverBootstrapCacheBuilder().WithYamlFile("drivers.yaml").Build();
            IDriverBootstrap driver = drivers.Get(s_standInDriverId);
            Console.WriteLine($"Discovery capabilities: {driver.GetDeviceDiscoveryCapabilities()}");

            await foreach (DiscoveredDeviceInformation device in driver.CreateDeviceDiscoverer(connectionParameters).DiscoverAsync(ct))
            {
                Console.WriteLine($"Discovered {device.Identity} at {device.ConnectionParameters}: {device.DeviceInformation}");
            }

            using var features = new LastingFeatureFactory(driver.CreateFeatureFactory(connectionParameters));
            IDeviceInformationInquirer inquirer = await features.CreateAsync<IDeviceInformationInquirer>(ct);
            Console.WriteLine($"Device information: {await inquirer.InquireAsync(ct)}");

            var cameraIdentity = new GuidIdentity();
            IEventListener listener = await features.CreateAsync<IEventListener>(cameraIdentity, ct);
            // Asking twice with the same identity lets the next line print whether the lasting
            // factory handed back the same listener.
            IEventListener again = await features.CreateAsync<IEventListener>(cameraIdentity, ct);
            Console.WriteLine($"Event listener for {cameraIdentity} is the same instance: {ReferenceEquals(listener, again)}");

            // The handler is attached before ListenAsync so events received while listening are
            // printed; an event that is not a CustomEvent prints an empty name and description.
            listener.OnEventReceived += (_, events) =>
            {
                foreach (Event received in events)
                {
                    Console.WriteLine($"Event from {received.SourceIdentity}: {(received as CustomEvent)?.Name} {(received as CustomEvent)?.Description}");
                }
            };
            // The token never cancels, so Main ends only when ListenAsync itself finishes.
            await listener.ListenAsync(ct);
        }
    }
}
