using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device color configuration.
    /// </summary>
    public sealed class ColorConfiguration : IEquatable<ColorConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorConfiguration"/> class.
        /// </summary>
        /// <param name="brightness">The device brightness color setting value.</param>
        /// <param name="contrast">The device contrast color setting value.</param>
        /// <param name="saturation">The device saturation color setting value.</param>
        /// <param name="sharpness">The device sharpness color setting value.</param>
        /// <param name="hue">The device hue color setting value.</param>
        public ColorConfiguration(Percentage? brightness, Percentage? contrast, Percentage? saturation, Percentage? sharpness, Percentage? hue)
        {
            // Any of the five values may be null. Null is kept as its own state and is not
            // replaced with a default.
            Brightness = brightness;
            Contrast = contrast;
            Saturation = saturation;
            Sharpness = sharpness;
            Hue = hue;
        }

        /// <summary>
        /// Gets the device brightness color setting value.
        /// </summary>
        public Percentage? Brightness { get; }

        /// <summary>
        /// Gets the device contrast color setting value.
        /// </summary>
        public Percentage? Contrast { get; }

        /// <summary>
        /// Gets the device saturation color setting value.
        /// </summary>
        public Percentage? Saturation { get; }

        /// <summary>
        /// Gets the device sharpness color setting value.
        /// </summary>
        public Percentage? Sharpness { get; }

        /// <summary>
        /// Gets the device hue color setting value.
        /// </summary>
        public Percentage? Hue { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(ColorConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable Equals treats two nulls as equal and a null against a value as unequal. So
            // a configuration with only Brightness set equals another only if that other also has
            // the same Brightness and the remaining four null.
            return Brightness.Equals(other.Brightness)
                && Contrast.Equals(other.Contrast)
                && Saturation.Equals(other.Saturation)
                && Sharpness.Equals(other.Sharpness)
                && Hue.Equals(other.Hue);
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

            // The exact type check keeps Equals(object) symmetric. Because the class is sealed, it
            // accepts any non-null ColorConfiguration.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ColorConfiguration)obj);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ColorConfiguration"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing under
            // checked arithmetic.
            unchecked
            {
                // A null Nullable hashes to 0, so an all-null configuration hashes to 0. With only
                // Sharpness set to a value whose hash is h, the result is h * 397.
                var hashCode = (((((Brightness.GetHashCode() * 397) ^ Contrast.GetHashCode()) * 397) ^ Saturation.GetHashCode()) * 397) ^ Sharpness.GetHashCode();
                hashCode = (hashCode * 397) ^ Hue.GetHashCode();

                return hashCode;
            }
        }
    }
}
