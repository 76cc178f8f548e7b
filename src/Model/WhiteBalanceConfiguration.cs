using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera configuration regarding white balance.
    /// </summary>
    public sealed class WhiteBalanceConfiguration : IEquatable<WhiteBalanceConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WhiteBalanceConfiguration"/> class.
        /// </summary>
        /// <param name="mode">The white balance mode.</param>
        /// <param name="redGain">The red gain.</param>
        /// <param name="blueGain">The blue gain.</param>
        public WhiteBalanceConfiguration(WhiteBalanceMode? mode, Percentage? redGain, Percentage? blueGain)
        {
            // No validation is done. Gains are kept whatever the mode is, and any of the three may
            // be null.
            Mode = mode;
            RedGain = redGain;
            BlueGain = blueGain;
        }

        /// <summary>
        /// Gets the <see cref="WhiteBalanceMode"/>.
        /// </summary>
        public WhiteBalanceMode? Mode { get; }

        /// <summary>
        /// Gets the <see cref="WhiteBalanceMode.Manual"/> red gain.
        /// </summary>
        public Percentage? RedGain { get; }

        /// <summary>
        /// Gets the <see cref="WhiteBalanceMode.Manual"/> blue gain.
        /// </summary>
        public Percentage? BlueGain { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        public bool Equals(WhiteBalanceConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable equality treats two nulls as equal and a null against a value as unequal.
            // Otherwise it compares the underlying values.
            return Mode.Equals(other.Mode) && RedGain.Equals(other.RedGain) && BlueGain.Equals(other.BlueGain);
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

            // Only an exact WhiteBalanceConfiguration matches. Any other type returns false before
            // the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WhiteBalanceConfiguration)obj);
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "This is not related a data type but a field name.")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Mode or gain hashes as 0. unchecked lets the multiplications wrap.
                var hashCode = Mode.GetHashCode();
                hashCode = (hashCode * 397) ^ RedGain.GetHashCode();
                hashCode = (hashCode * 397) ^ BlueGain.GetHashCode();
                return hashCode;
            }
        }
    }
}
