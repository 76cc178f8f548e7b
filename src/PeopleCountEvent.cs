using System;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    public class PeopleCountEvent : Event, IEquatable<PeopleCountEvent>
    {
        /// <summary>
        /// No arguments are guarded. ruleName may be null, which Equals and GetHashCode both
        /// tolerate.
        /// </summary>
        public PeopleCountEvent(Identity sourceIdentity, string ruleName, UpdateType updateType, Direction direction, uint count)
            : base(sourceIdentity)
        {
            RuleName = ruleName;
            UpdateType = updateType;
            Direction = direction;
            Count = count;
        }

        public string RuleName { get; }
        public UpdateType UpdateType { get; }
        public Direction Direction { get; }

        public uint Count { get; }


        #region Equality members

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        public bool Equals(PeopleCountEvent other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Every property and the base event fields take part here. A new property must be
            // added both here and in GetHashCode, or equal events may hash differently.
            return base.Equals(other)
                   && RuleName == other.RuleName
                   && UpdateType == other.UpdateType
                   && Direction == other.Direction
                   && Count == other.Count;
        }

        /// <summary>
        ///     Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a subclass instance never equals a
            // PeopleCountEvent and equality stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PeopleCountEvent)obj);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // The multiplications by 397 can overflow, and unchecked makes them wrap instead of
            // throwing.
            unchecked
            {
                int hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (RuleName != null ? RuleName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)UpdateType;
                hashCode = (hashCode * 397) ^ (int)Direction;
                // The cast wraps values above int.MaxValue, so 4294967295 becomes -1. This only
                // affects hash distribution, not equality.
                hashCode = (hashCode * 397) ^ (int)Count;
                return hashCode;
            }
        }

        #endregion
    }
}
