using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera configuration regarding PTZ speed.
    /// </summary>
    public sealed class PtzSpeedConfiguration : IEquatable<PtzSpeedConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PtzSpeedConfiguration"/> class.
        /// </summary>
        /// <param name="mode">The PTZ Speed Mode.</param>
        /// <param name="type">The PTZ Speed Type.</param>
        public PtzSpeedConfiguration(PtzSpeedMode mode, PtzSpeedType type)
        {
            Mode = mode;
            Type = type;
        }

        /// <summary>
        /// Gets the PTZ Speed Mode.
        /// </summary>
        public PtzSpeedMode Mode { get; }

        /// <summary>
        /// Gets the PTZ Speed Type.
        /// </summary>
        public PtzSpeedType Type { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(PtzSpeedConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two configurations are equal when both Mode and Type match. The hash below uses the
            // same two fields.
            return Mode == other.Mode && Type == other.Type;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The pattern test returns false for null and for any other type, so no separate null
            // check is needed.
            return obj is PtzSpeedConfiguration other && Equals(other);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply by 397 wrap instead of throwing. Mode is scaled and
                // Type is not, so swapping their values usually changes the hash.
                return (Mode.GetHashCode() * 397) ^ Type.GetHashCode();
            }
        }
    }
}
