using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about categories of events that can be retrieved from or reported by a device.
    /// </summary>
    public sealed class EventCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventCapabilities"/> class.
        /// </summary>
        /// <param name="supportedEventType">The supported event type.</param>
        /// <param name="supportedCustomEventNames">The supported custom event names.</param>
        public EventCapabilities(IEnumerable<EventType> supportedEventType, IEnumerable<string> supportedCustomEventNames)
        {
            // Null inputs become empty sequences, so both properties are never null and callers
            // can enumerate them without checks.
            SupportedEventTypes = supportedEventType ?? Enumerable.Empty<EventType>();
            SupportedCustomEventNames = supportedCustomEventNames ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// Gets the supported event type.
        /// </summary>
        public IEnumerable<EventType> SupportedEventTypes { get; }

        /// <summary>
        /// Gets the supported custom event names.
        /// </summary>
        public IEnumerable<string> SupportedCustomEventNames { get; }
    }
}
