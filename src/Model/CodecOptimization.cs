using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides the codec optimization to configure on the device.
    /// </summary>
    public sealed class CodecOptimization : IEquatable<CodecOptimization>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodecOptimization"/> class.
        /// </summary>
        /// <param name="mode">The codec optimization mode.</param>
        public CodecOptimization(CodecOptimizationMode mode)
        {
            // Any mode other than Off counts as enabled, so IsEnabled needs no separate field.
            Mode = mode;
        }

        /// <summary>
        /// Gets whether the codec optimization is enabled.
        /// </summary>
        public bool IsEnabled => Mode != CodecOptimizationMode.Off;

        /// <summary>
        /// Gets the codec optimization mode.
        /// </summary>
        public CodecOptimizationMode Mode { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(CodecOptimization other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality rests on Mode alone, as GetHashCode does. Two instances with the same mode
            // are interchangeable as dictionary keys.
            return Mode == other.Mode;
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

            // The type test rejects objects of other types, so a mixed-type comparison returns
            // false rather than throwing.
            return obj is CodecOptimization other && Equals(other);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="CodecOptimization"/>.
        /// </returns>
        public override int GetHashCode()
        {
            return Mode.GetHashCode();
        }
    }
}
