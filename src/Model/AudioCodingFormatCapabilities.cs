/*
 * Pairs one AudioCodingFormat with the bitrates and sampling rates that apply to it, both given as
 * Frequency sequences.
 */
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioCodingFormatCapabilities
    {
        public AudioCodingFormatCapabilities(AudioCodingFormat audioCodingFormat, IEnumerable<Frequency> supportedBitrates, IEnumerable<Frequency> supportedSamplingRates)
        {
            AudioCodingFormat = audioCodingFormat;
            // Both sequences are stored by reference, with no null check and no copy, so later
            // changes to the caller's collections show through.
            SupportedBitrates = supportedBitrates;
            SupportedSamplingRates = supportedSamplingRates;
        }

        public AudioCodingFormat AudioCodingFormat { get; }

        public IEnumerable<Frequency> SupportedBitrates { get; }

        public IEnumerable<Frequency> SupportedSamplingRates { get; }
    }
}
