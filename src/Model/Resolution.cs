using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a video resolution.
    /// </summary>
    public sealed class Resolution : IEquatable<Resolution>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/> class.
        /// </summary>
        /// <param name="width">The width of the resolution in pixel.</param>
        /// <param name="height">The height of the resolution in pixel.</param>
        public Resolution(uint width, uint height)
            : this(width, height, VideoStandard.Ntsc)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/> class.
        /// </summary>
        /// <param name="width">The width of the resolution in pixel.</param>
        /// <param name="height">The height of the resolution in pixel.</param>
        /// <param name="videoStandard">The video standard.</param>
        public Resolution(uint width, uint height, VideoStandard videoStandard)
        {
            Height = height;
            VideoStandard = videoStandard;
            Width = width;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/> class.
        /// </summary>
        /// <param name="resolution">The string representing the resolution following this format: <c>{Width}x{Height}</c>.</param>
        public Resolution(string resolution)
            : this(resolution, VideoStandard.Ntsc)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Resolution"/> class.
        /// </summary>
        /// <param name="resolution">The string representing the resolution following this format: <c>{Width}x{Height}</c>.</param>
        /// <param name="videoStandard">The video standard.</param>
        public Resolution(string resolution, VideoStandard videoStandard)
        {
            // Only a lowercase 'x' separates the parts, so "1920X1080" gives one part and throws.
            // Empty entries are dropped, so "640xx480" still parses as 640 by 480. A null string
            // throws NullReferenceException here.
            var parts = resolution.Split(new[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length != 2)
            {
                throw new FormatException("Resolution string format should be \"<width>x<height>\".");
            }

            // uint.Parse allows surrounding whitespace. It throws FormatException for non-digits
            // and OverflowException for a negative value or one above uint.MaxValue.
            Width = uint.Parse(parts[0]);
            Height = uint.Parse(parts[1]);
            VideoStandard = videoStandard;
        }

        /// <summary>
        /// Gets the height of the resolution.
        /// </summary>
        public uint Height { get; }

        /// <summary>
        /// Gets the video standard.
        /// </summary>
        public VideoStandard VideoStandard { get; }

        /// <summary>
        /// Gets the width of the resolution.
        /// </summary>
        public uint Width { get; }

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

            // Any non-Resolution object fails the type pattern and returns false.
            return obj is Resolution other && Equals(other);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(Resolution other)
        {
            // The video standard is part of equality. The same size under two different standards
            // is not equal, even though ToString prints both the same way.
            if (!(other is null))
            {
                return Width.Equals(other.Width)
                    && Height.Equals(other.Height)
                    && VideoStandard.Equals(other.VideoStandard);
            }

            return false;
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "This is not related a data type but a field name.")]
        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap instead of throwing in a checked build.
            unchecked
            {
                var hashCode = 13;
                hashCode = (hashCode * 397) ^ Width.GetHashCode();
                hashCode = (hashCode * 397) ^ Height.GetHashCode();
                hashCode = (hashCode * 397) ^ VideoStandard.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // The video standard is left out. Parsing this text back therefore gives Ntsc,
            // whatever the original standard was.
            return $"{Width}x{Height}";
        }
    }
}
