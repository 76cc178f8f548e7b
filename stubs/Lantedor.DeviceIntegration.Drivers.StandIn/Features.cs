// Stand-in for a device driver: its features, found by the library through [FeatureImplementation].
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common;
using Lantedor.DeviceIntegration.Drivers.Common.DriverCache;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Protocol.Common;

namespace Lantedor.DeviceIntegration.Drivers.StandIn
{
    /// <summary>
    /// A plain feature: the device is named after the host of its address.
    /// </summary>
    [FeatureImplementation(typeof(IDeviceInformationInquirer))]
    internal sealed class DeviceInformationInquirer : IDeviceInformationInquirer
    {
        private readonly ConnectionParameters m_connectionParameters;

        public DeviceInformationInquirer(ConnectionParameters connectionParameters, Identity identity) => m_connectionParameters = connectionParameters;

        public Task<DeviceInformation> InquireAsync(CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            return Task.FromResult(new DeviceInformation("Lantedor", "StandIn", m_connectionParameters.Address.Host));
        }
    }

    /// <summary>
    /// A lasting feature behind the feature key "events": it reports that it listens, from its identity.
    /// </summary>
    [FeatureImplementation(typeof(IEventListener), "events")]
    internal sealed class EventListener : IEventListener
    {
        private readonly ConnectionParameters m_connectionParameters;
        private readonly Identity m_identity;

        public EventListener(ConnectionParameters connectionParameters, Identity identity)
        {
            m_connectionParameters = connectionParameters;
            m_identity = identity;
        }

        public event EventHandler<IEnumerable<Event>>? OnEventReceived;

        public Task ListenAsync(CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            OnEventReceived?.Invoke(this, new[] { new CustomEvent(m_identity, "Listening", m_connectionParameters.Address.ToString()) });
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The device information that the driver keeps per identity; <c>CacheProvider</c> finds it.
    /// </summary>
    internal sealed class DeviceInformationCache : IUnitCache<DeviceInformation>
    {
        private readonly ConcurrentDictionary<Identity, DeviceInformation> m_cache = new ConcurrentDictionary<Identity, DeviceInformation>();

        public void AddOrUpdateIdentityCache(Identity identity, DeviceInformation cachedValue) => m_cache[identity] = cachedValue;

        public bool TryGetIdentityCache(Identity identity, out DeviceInformation cachedValue) => m_cache.TryGetValue(identity, out cachedValue!);
    }
}
