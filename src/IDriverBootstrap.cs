using System;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Protocol.Common;
using JetBrains.Annotations;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// DriverBootstrapFactory creates this from the first exported type that implements it. The
    /// caller owns the instance and must dispose it.
    /// </summary>
    public interface IDriverBootstrap : IDisposable
    {
        /// <summary>
        /// Takes no connection parameters, so it can be called before any device is known.
        /// </summary>
        DeviceDiscoveryCapabilities GetDeviceDiscoveryCapabilities();

        /// <summary>
        /// Create an uninitialized device discovery feature.
        /// </summary>
        /// <param name="connectionParameters">Details about the target camera such as its network address and credentials.</param>
        /// <returns>An uninitialized device discovery instance.</returns>
        [NotNull]
        IDeviceDiscoverer CreateDeviceDiscoverer(ConnectionParameters connectionParameters);

        /// <summary>
        /// Create work-ready feature factory.
        /// </summary>
        /// <param name="connectParams">Details about the target camera such as its network address and credentials.</param>
        /// <returns>A fully-initialized feature factory, should not depend on given token.</returns>
        [NotNull]
        IFeatureFactory CreateFeatureFactory(ConnectionParameters connectParams);
    }
}
