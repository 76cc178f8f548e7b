using System;
using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device infrared cut-off filter configuration.
    /// </summary>
    public sealed class InfraredCutOffFilterConfiguration : IEquatable<InfraredCutOffFilterConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfraredCutOffFilterConfiguration"/> class.
        /// </summary>
        /// <param name="mode">The device infrared cut-off filter mode.</param>
        public InfraredCutOffFilterConfiguration(InfraredCutOffFilterMode? mode)
        {
            // A null mode is kept as its own state, distinct from every defined mode.
            Mode = mode;
        }

        /// <summary>
        /// Gets the device infrared cut-off filter mode.
        /// </summary>
        public InfraredCutOffFilterMode? Mode { get; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(InfraredCutOffFilterConfiguration other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable Equals treats two null modes as equal and a null against any mode as
            // unequal.
            return Mode.Equals(other.Mode);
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
            // accepts any non-null InfraredCutOffFilterConfiguration.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((InfraredCutOffFilterConfiguration)obj);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="InfraredCutOffFilterConfiguration"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // A null mode hashes to 0, which stays consistent with Equals treating all null-mode
            // instances as equal.
            return Mode.GetHashCode();
        }
    }
}
