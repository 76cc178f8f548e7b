using System;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines an event of which the type is not specifically defined in the driver framework.
    /// Using this event with a name makes no garanty of cross compatibility between drivers.
    /// If the event is part of a standard feature (onvif events, hanwha events, http event) and is not part of this framework, please consider adding it to the framework.
    /// </summary>
    public class CustomEvent : Event, IEquatable<CustomEvent>
    {
        /// <summary>
        /// Delegates with an empty description, so this form never produces a null Description.
        /// </summary>
        public CustomEvent(Identity sourceIdentity, string name) : this(sourceIdentity, name, string.Empty)
        {
        }

        /// <summary>
        /// Only the name is required. Description is not checked and may be null, which Equals and
        /// GetHashCode both allow for.
        /// </summary>
        public CustomEvent(Identity sourceIdentity, string name, string description) : base(sourceIdentity)
        {

            // Rejects a null or empty name. This is why GetHashCode can call Name.GetHashCode
            // without a null check.
            Guard.ArgumentNotNullOrEmptyString(name, nameof(name));

            Name = name;

            Description = description;
        }

        /// <summary>
        /// Gets the name of this event type.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the (optional) description of this event.
        /// </summary>
        public string Description { get; }


        #region Overrides of Event

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        public bool Equals(CustomEvent other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Both the base event fields and the name and description must match. Strings compare
            // by value and case-sensitively, so null and empty descriptions are not equal.
            return base.Equals(other) && Name == other.Name && Description == other.Description;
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

            // Requires the exact runtime type, so a derived event never equals a plain CustomEvent
            // and the comparison stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomEvent)obj);
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow, and unchecked makes it wrap instead of throwing in
            // checked builds.
            unchecked
            {
                int hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ Name.GetHashCode();
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion
    }
}
