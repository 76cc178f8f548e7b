/*
 * Describes audio encoding support as a sequence of per-format capabilities plus a flag for
 * whether gain can be set; neither value is checked for null, and the sequence is not copied.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioEncodingCapabilities
    {
        public AudioEncodingCapabilities(IEnumerable<AudioCodingFormatCapabilities> supportedAudioCodingFormatCapabilities, bool isGainSupported)
        {
            SupportedAudioCodingFormatCapabilities = supportedAudioCodingFormatCapabilities;
            IsGainSupported = isGainSupported;
        }

        public bool IsGainSupported { get; }

        public IEnumerable<AudioCodingFormatCapabilities> SupportedAudioCodingFormatCapabilities { get; }
    }
}
