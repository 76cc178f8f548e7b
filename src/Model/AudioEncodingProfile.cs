/*
 * Represents an audio encoding setting made of four optional parts: coding format, bitrate,
 * sampling rate and gain. IsEmpty tells whether none of them is set. Equals, GetHashCode and
 * ToString each cover all four fields, which keeps equality and hashing consistent when profiles
 * are used as set members or dictionary keys.
 */
using System;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AudioEncodingProfile : IEquatable<AudioEncodingProfile>
    {
        public AudioEncodingProfile(AudioCodingFormat? codingFormat, Frequency? bitrate, Frequency? samplingRate, Percentage? gain)
        {
            CodingFormat = codingFormat;
            Bitrate = bitrate;
            SamplingRate = samplingRate;
            Gain = gain;
        }

        public Frequency? Bitrate { get; }

        public AudioCodingFormat? CodingFormat { get; }

        public Percentage? Gain { get; }

        public Frequency? SamplingRate { get;  }

        public bool IsEmpty()
        {
            // True only when all four are unset; setting any single one, even gain alone, makes
            // the profile non-empty.
            return !Bitrate.HasValue &&
                   !CodingFormat.HasValue && 
                   !Gain.HasValue && 
                   !SamplingRate.HasValue;
        }

        public bool Equals(AudioEncodingProfile? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // For the three struct fields, Nullable Equals treats two unset values as equal and
            // never matches unset with set; the lifted == on the format enum behaves the same way.
            return SamplingRate.Equals(other.SamplingRate) && 
                   Bitrate.Equals(other.Bitrate) && 
                   Gain.Equals(other.Gain) && 
                   CodingFormat == other.CodingFormat;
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

            return Equals((AudioEncodingProfile) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-397 steps wrap on overflow instead of throwing in a
            // checked build; each unset field contributes 0, so an empty profile hashes to 0.
            unchecked
            {
                var hashCode = SamplingRate.GetHashCode();
                
                hashCode = (hashCode * 397) ^ Bitrate.GetHashCode();
                hashCode = (hashCode * 397) ^ Gain.GetHashCode();
                hashCode = (hashCode * 397) ^ CodingFormat.GetHashCode();

                return hashCode;
            }
        }

        public override string ToString()
        {
            return $"Audio coding format: {CodingFormat}, Bitrate: {Bitrate}, Sampling rate: {SamplingRate}, Gain: {Gain}";
        }
    }
}
