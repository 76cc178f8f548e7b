using System;
using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides settings specific to the MPEG codec to configure on the device.
    /// </summary>
    public abstract class MpegSpecificSettings : IVideoCodingSpecificSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MpegSpecificSettings"/> class.
        /// </summary>
        /// <param name="profile">The video profile.</param>
        /// <param name="gopLenth">The group of pictures length.</param>
        /// <param name="bitrateControl">The bitrateControl.</param>
        /// <param name="codecOptimization">The codec optimization.</param>
        protected MpegSpecificSettings(Profile? profile, uint? gopLenth, BitrateControl? bitrateControl, CodecOptimization codecOptimization)
        {
            // Every setting is optional, and IsEmpty is true only when all four are null.
            Profile = profile;
            GopLength = gopLenth;
            CodecOptimization = codecOptimization;
            BitrateControl = bitrateControl;
        }

        /// <summary>
        /// Gets the bitrateControl.
        /// </summary>
        public BitrateControl? BitrateControl { get; }

        /// <summary>
        /// Gets the group of pictures length.
        /// </summary>
        public uint? GopLength { get; }

        /// <summary>
        /// Gets the codec optimization.
        /// </summary>
        public CodecOptimization CodecOptimization { get; }

        /// <summary>
        /// Gets the video profile.
        /// </summary>
        public Profile? Profile { get; }

        /// <summary>
        /// Indicates whether there are no settings.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => BitrateControl is null && GopLength is null && CodecOptimization is null && Profile is null;

        /// <inheritdoc />
        public virtual bool Equals(IVideoCodingSpecificSettings other)
        {
            // Any MpegSpecificSettings subtype passes this test. The comparison below covers the
            // four shared settings.
            if (!(other is MpegSpecificSettings o))
            {
                return false;
            }

            // CodecOptimization is a reference type, so both-null counts as equal and one-null as
            // unequal before its own Equals is called. The nullable fields compare the same way
            // through Nullable Equals.
            return BitrateControl.Equals(o.BitrateControl) && GopLength.Equals(o.GopLength) &&
                   ((CodecOptimization == null && o.CodecOptimization == null) ||
                    (CodecOptimization != null && o.CodecOptimization != null && CodecOptimization.Equals(o.CodecOptimization))) &&
                   Profile.Equals(o.Profile);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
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

            return obj is MpegSpecificSettings settings && Equals((IVideoCodingSpecificSettings)settings);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="MpegSpecificSettings"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing.
            unchecked
            {
                // Fields are folded with the factor 397 in the same order Equals compares them,
                // and a null CodecOptimization contributes 0. With all four settings null the hash
                // is 0.
                var hashCode = (((BitrateControl.GetHashCode() * 397) ^ GopLength.GetHashCode()) * 397) ^ (CodecOptimization != null ? CodecOptimization.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Profile.GetHashCode();

                return hashCode;
            }
        }
    }
}
