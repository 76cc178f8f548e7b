using Lantedor.DeviceIntegration.Drivers.Common.Identification;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// The base of the events that a device reports through an <see cref="IEventListener"/>.
    /// </summary>
    public abstract class Event
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Event"/> class.
        /// </summary>
        /// <param name="sourceIdentity">The identity of the device or entity that reported the event.</param>
        protected Event(Identity sourceIdentity)
        {
            Guard.ArgumentNotNull(sourceIdentity, nameof(sourceIdentity));

            SourceIdentity = sourceIdentity;
        }

        /// <summary>
        /// Gets the identity of the device or entity that reported the event.
        /// </summary>
        public Identity SourceIdentity { get; }

        /// <summary>
        ///     Determines whether the specified object is an event of the same type from the same source.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            return obj is Event other && other.GetType() == GetType() && SourceIdentity.Equals(other.SourceIdentity);
        }

        /// <summary>
        ///     Returns a hash code of the source identity.
        /// </summary>
        public override int GetHashCode()
        {
            return SourceIdentity.GetHashCode();
        }
    }
}
