using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera configuration regarding wide dynamic range.
    /// </summary>
    public sealed class WideDynamicRangeConfiguration : IEquatable<WideDynamicRangeConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WideDynamicRangeConfiguration"/> class.
        /// </summary>
        /// <param name="mode">The wide dynamic range mode.</param>
        public WideDynamicRangeConfiguration(WideDynamicRangeMode? mode)
        {
            Mode = mode;
        }

        /// <summary>
        /// Gets the <see cref="WideDynamicRangeMode"/>.
        /// </summary>
        public WideDynamicRangeMode? Mode { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(WideDynamicRangeConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable Equals treats two nulls as equal and a null as unequal to any mode.
            return Mode.Equals(other.Mode);
        }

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

            // The exact-type check matches an is test, because the class is sealed.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WideDynamicRangeConfiguration)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Mode hashes to 0, which is consistent with two null modes being equal.
                return Mode.GetHashCode();
            }
        }
    }
}
