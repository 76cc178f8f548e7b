/*
 * Value object that holds an optional BacklightCompensationMode. Equality and hashing depend only
 * on that mode, so two configurations with the same mode, or two with no mode, are equal and hash
 * alike.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class BacklightCompensationConfiguration : IEquatable<BacklightCompensationConfiguration>
    {
        public BacklightCompensationConfiguration(BacklightCompensationMode? mode)
        {
            Mode = mode;
        }

        public BacklightCompensationMode? Mode { get; }

        public bool Equals(BacklightCompensationConfiguration? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Lifted enum comparison: two unset modes are equal, and an unset mode never equals a
            // set one.
            return Mode == other.Mode;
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

            return Equals((BacklightCompensationConfiguration) obj);
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals: an unset mode hashes to 0, and a set mode hashes as its
            // enum value does.
            return Mode.GetHashCode();
        }
    }
}
