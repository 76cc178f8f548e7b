using System;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a video encoding profile.
    /// </summary>
    public sealed class VideoEncodingProfile : IEquatable<VideoEncodingProfile>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfile"/> class.
        /// </summary>
        /// <param name="resolution">The video resolution of the profile.</param>
        /// <param name="frameRate">The average frame rate per second. If <c>null</c>, this value will be ignored.</param>
        /// <param name="bitrate">The average video bitrate in bits per second (bps). If <c>null</c>, this value will be ignored.</param>
        /// <param name="quality">The video quality in percentage. If <c>null</c>, this value will be ignored.</param>
        /// <param name="videoCodingFormat">The video coding format of the profile.</param>
        /// <param name="videoCodingSpecificSettings">The video coding format specific settings of the profile.</param>
        public VideoEncodingProfile(
            Resolution resolution,
            uint? frameRate,
            uint? bitrate,
            Percentage? quality,
            VideoCodingFormat? videoCodingFormat,
            IVideoCodingSpecificSettings videoCodingSpecificSettings)
        {
            // No argument is checked, so every value may be null. IsEmpty is true only when all
            // six are null, and JsonIgnore keeps it out of serialized output.
            FrameRate = frameRate;
            Resolution = resolution;
            Bitrate = bitrate;
            Quality = quality;
            VideoCodingFormat = videoCodingFormat;
            VideoCodingSpecificSettings = videoCodingSpecificSettings;
        }

        /// <summary>
        /// Gets the value average video bitrate in bits per second (bps). If <c>null</c>, this value will be ignored.
        /// </summary>
        public uint? Bitrate { get; }

        /// <summary>
        /// Gets the value average frame rate per second. If <c>null</c>, this value will be ignored.
        /// </summary>
        public uint? FrameRate { get; }

        /// <summary>
        /// Gets if the profile is empty (without settings) or not.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty =>
            !Bitrate.HasValue &&
            !FrameRate.HasValue &&
            !Quality.HasValue &&
            (Resolution == null) &&
            !VideoCodingFormat.HasValue &&
            (VideoCodingSpecificSettings == null);

        /// <summary>
        /// Gets the value video quality in percentage. If <c>null</c>, this value will be ignored.
        /// </summary>
        public Percentage? Quality { get; }

        /// <summary>
        /// Gets the value of <see cref="Resolution"/> of the profile.
        /// </summary>
        public Resolution Resolution { get; }

        /// <summary>
        /// Gets the video coding format of the profile.
        /// </summary>
        public VideoCodingFormat? VideoCodingFormat { get; }

        /// <summary>
        /// Gets the video coding format specific settings of the profile.
        /// </summary>
        public IVideoCodingSpecificSettings VideoCodingSpecificSettings { get; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The pattern test already rejects null and other types, so the check above only
            // short-circuits.
            return obj is VideoEncodingProfile other && Equals(other);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(VideoEncodingProfile other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Resolution and the codec settings go through static object.Equals, so two nulls
            // match and a null never has its Equals called. The nullable fields use lifted ==,
            // where null equals only null.
            return Equals(Resolution, other.Resolution)
                && VideoCodingFormat == other.VideoCodingFormat
                && FrameRate == other.FrameRate
                && Bitrate == other.Bitrate
                && Quality == other.Quality
                && Equals(VideoCodingSpecificSettings, other.VideoCodingSpecificSettings);
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "This is not related a data type but a field name.")]
        public override int GetHashCode()
        {
            unchecked
            {
                // VideoCodingFormat is left out of the hash, so profiles differing only in format
                // collide here, but Equals still tells them apart. Nullable GetHashCode returns 0
                // for null, so the uint? and Percentage? fields need no guard.
                var hashCode = (Resolution != null ? Resolution.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ FrameRate.GetHashCode();
                hashCode = (hashCode * 397) ^ Bitrate.GetHashCode();
                hashCode = (hashCode * 397) ^ Quality.GetHashCode();
                hashCode = (hashCode * 397) ^ (VideoCodingSpecificSettings != null ? VideoCodingSpecificSettings.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
