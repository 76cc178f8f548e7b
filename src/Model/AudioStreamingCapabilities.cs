/*
 * Maps each AudioCodingFormat to the ConnectionType values that can carry it.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioStreamingCapabilities
    {
        public AudioStreamingCapabilities(IReadOnlyDictionary<AudioCodingFormat, IEnumerable<ConnectionType>> supportedConnectionTypes)
        {
            // Only the dictionary reference goes through Guard; the sequences it maps to are never
            // inspected.
            Guard.ArgumentNotNull(supportedConnectionTypes, nameof(supportedConnectionTypes));

            SupportedConnectionTypes = supportedConnectionTypes;
        }

        public IReadOnlyDictionary<AudioCodingFormat, IEnumerable<ConnectionType>> SupportedConnectionTypes { get; }
    }
}
