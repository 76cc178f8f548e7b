using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// This is a lasting feature. OnEventReceived is nullable and stays null until a handler is
    /// attached.
    /// </summary>
    public interface IEventListener : ILastingFeature
    {
        /// <summary>
        /// Fired from the driver when events are received.
        /// </summary>
        event EventHandler<IEnumerable<Event>>? OnEventReceived;

        /// <summary>
        /// Starts listener hooking.
        /// </summary>
        Task ListenAsync(CancellationToken ct);
    }
}
