// Stand-in for a device driver: no device behind it, it answers from the connection parameters it is given.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common;
using Lantedor.DeviceIntegration.Drivers.Common.Exception;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.StandIn
{
    /// <summary>
    /// The entry point that <c>DriverBootstrapFactory</c> creates from this assembly.
    /// </summary>
    public sealed class StandInDriverBootstrap : IDriverBootstrap
    {
        private bool m_disposed;

        /// <inheritdoc/>
        public DeviceDiscoveryCapabilities GetDeviceDiscoveryCapabilities()
        {
            ObjectDisposedException.ThrowIf(m_disposed, this);
            return new DeviceDiscoveryCapabilities(staticIp: true, dynamicIp: false);
        }

        /// <inheritdoc/>
        public IDeviceDiscoverer CreateDeviceDiscoverer(ConnectionParameters connectionParameters)
        {
            ObjectDisposedException.ThrowIf(m_disposed, this);
            return new DeviceDiscoverer(connectionParameters);
        }

        /// <inheritdoc/>
        public IFeatureFactory CreateFeatureFactory(ConnectionParameters connectParams)
        {
            ObjectDisposedException.ThrowIf(m_disposed, this);
            return new FeatureFactory(connectParams);
        }

        /// <inheritdoc/>
        public void Dispose() => m_disposed = true;

        /// <summary>
        /// The identity of the device at an address: the same address gives the same identity.
        /// </summary>
        internal static Identity GetDeviceIdentity(ConnectionParameters connectionParameters) =>
            new GuidIdentity(new Guid(MD5.HashData(Encoding.UTF8.GetBytes(connectionParameters.Address.ToString()))));
    }

    internal sealed class DeviceDiscoverer : IDeviceDiscoverer
    {
        private readonly ConnectionParameters m_connectionParameters;

        public DeviceDiscoverer(ConnectionParameters connectionParameters) => m_connectionParameters = connectionParameters;

        public async IAsyncEnumerable<DiscoveredDeviceInformation> DiscoverAsync([EnumeratorCancellation] CancellationToken ct)
        {
            Identity identity = StandInDriverBootstrap.GetDeviceIdentity(m_connectionParameters);
            DeviceInformation information = await new DeviceInformationInquirer(m_connectionParameters, identity).InquireAsync(ct);
            yield return new DiscoveredDeviceInformation(identity, m_connectionParameters, information, true);
        }
    }

    internal sealed class FeatureFactory : IFeatureFactory
    {
        private static readonly Dictionary<Type, ActivatorFunc> s_activators = FeatureActivator.GetFeatureActivators(typeof(FeatureFactory).Assembly);

        private readonly ConnectionParameters m_connectionParameters;

        public FeatureFactory(ConnectionParameters connectionParameters) => m_connectionParameters = connectionParameters;

        public Task<TIFeature> CreateAsync<TIFeature>(CancellationToken token) where TIFeature : IFeature =>
            CreateAsync<TIFeature>(StandInDriverBootstrap.GetDeviceIdentity(m_connectionParameters), token);

        public Task<TIFeature> CreateAsync<TIFeature>(Identity identity, CancellationToken token) where TIFeature : IFeature
        {
            token.ThrowIfCancellationRequested();
            if (!s_activators.TryGetValue(typeof(TIFeature), out ActivatorFunc? activator))
            {
                throw new FeatureNotSupportedException($"The stand-in driver has no {typeof(TIFeature).Name}.");
            }

            return Task.FromResult((TIFeature)activator(m_connectionParameters, identity));
        }

        public void Dispose()
        {
        }
    }
}
