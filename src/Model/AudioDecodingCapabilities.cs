/*
 * Describes audio decoding support as a sequence of per-format capabilities plus a flag for
 * whether gain can be set; the sequence is stored as passed, with no null check or copy.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioDecodingCapabilities
    {
        public AudioDecodingCapabilities(IEnumerable<AudioCodingFormatCapabilities> supportedAudioCodingFormatCapabilities, bool isGainSupported)
        {
            SupportedAudioCodingFormatCapabilities = supportedAudioCodingFormatCapabilities;
            IsGainSupported = isGainSupported;
        }

        public IEnumerable<AudioCodingFormatCapabilities> SupportedAudioCodingFormatCapabilities { get; }

        public bool IsGainSupported { get; }
    }
}
