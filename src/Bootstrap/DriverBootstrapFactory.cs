/*
 * Loads a driver's assembly by driver ID and returns a new instance of the first exported type in
 * it that implements IDriverBootstrap. The ID is looked up in the dictionary given at
 * construction, and unknown IDs or disabled drivers are rejected before anything is loaded. Load
 * and activation failures other than DriverException are wrapped in a DriverException that names
 * the driver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using JetBrains.Annotations;

namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    public sealed class DriverBootstrapFactory : IDriverBootstrapFactory
    {
        private readonly IReadOnlyDictionary<Guid, DriverInfo> m_driverInfos;

        public DriverBootstrapFactory(IReadOnlyDictionary<Guid, DriverInfo> driverInfos)
        {
            m_driverInfos = driverInfos;
        }

        [NotNull]
        public IDriverBootstrap Create(Guid driverId)
        {
            if (!m_driverInfos.TryGetValue(driverId, out DriverInfo? driverInfo))
            {
                throw new ArgumentException($"Could not find a driver matching driver ID {driverId}", nameof(driverId));
            }

            if (!driverInfo.IsEnabled)
            {
                throw new NotSupportedException(
                    $"Cannot load the {driverInfo.DriverName} driver (ID {driverInfo.DriverId}) since it is not enabled.");
            }

            try
            {
                var binariesFolder = string.Empty;
                // When the working directory ends with "video" or "extension" (any case), the
                // assembly is taken from its parent folder; otherwise the empty folder leaves a
                // relative file name that resolves against the working directory.
                if (Environment.CurrentDirectory.EndsWith("video", StringComparison.InvariantCultureIgnoreCase) ||
                    Environment.CurrentDirectory.EndsWith("extension", StringComparison.InvariantCultureIgnoreCase))
                {
                    binariesFolder = Path.GetDirectoryName(Environment.CurrentDirectory) ?? string.Empty;
                }

                // Example: DriverName "Foo" gives the file name
                // "Lantedor.DeviceIntegration.Drivers.Foo.dll".
                var driverAssemblyPath = "Lantedor.DeviceIntegration.Drivers." + driverInfo.DriverName + ".dll";
                var assembly = Assembly.LoadFrom(Path.Combine(binariesFolder, driverAssemblyPath));

                return CreateInterfaceImplementation<IDriverBootstrap>(assembly);
            }
            catch (System.Exception ex) when (ex is not DriverException)
            {
                throw new DriverException("Failed to load " + driverInfo.DriverName + " driver.", ex);
            }
        }

        private TInterface CreateInterfaceImplementation<TInterface>(Assembly assembly)
        {
            var interfaceType = typeof(TInterface);
            // If several exported types qualify, the one chosen follows the order in which
            // reflection lists them.
            var type = assembly.GetExportedTypes().FirstOrDefault(t => !t.IsInterface && interfaceType.IsAssignableFrom(t));
            if (type == null)
            {
                throw new DriverException(
                    $"Could not find an implementation of interface {interfaceType} in the assembly {assembly.GetName()}");
            }

            // Needs a public parameterless constructor; otherwise Activator throws, and Create
            // wraps that exception in a DriverException.
            return (TInterface)Activator.CreateInstance(type);
        }
    }
}
