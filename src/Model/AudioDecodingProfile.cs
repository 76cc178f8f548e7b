/*
 * Represents an audio decoding setting whose coding format and gain are both optional. IsEmpty is
 * true only when neither is set, and equality, hashing and ToString all read the same two fields,
 * so profiles that compare equal also hash alike and can serve as dictionary keys.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioDecodingProfile : IEquatable<AudioDecodingProfile>
    {
        public AudioDecodingProfile(AudioCodingFormat? audioCodingFormat, Percentage? gain)
        {
            AudioCodingFormat = audioCodingFormat;
            Gain = gain;
        }

        public AudioCodingFormat? AudioCodingFormat { get; }

        public Percentage? Gain { get; }

        public bool IsEmpty()
        {
            return !AudioCodingFormat.HasValue && 
                   !Gain.HasValue;
        }

        public bool Equals(AudioDecodingProfile? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable comparison: two unset values count as equal, and an unset value never
            // equals a set one.
            return AudioCodingFormat == other.AudioCodingFormat && 
                   Gain.Equals(other.Gain);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AudioDecodingProfile) obj);
        }

        public override int GetHashCode()
        {
            // An unset Nullable hashes to 0, so an empty profile hashes to 0; the format hash is
            // multiplied by 397 before the xor so it does not simply cancel against the gain hash.
            return ((AudioCodingFormat.GetHashCode() * 397) ^ Gain.GetHashCode());
        }

        public override string ToString()
        {
            return $"Audio coding format: {AudioCodingFormat}, Gain: {Gain}";
        }
    }
}
