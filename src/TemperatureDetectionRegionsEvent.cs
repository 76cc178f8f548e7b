/*
 * An event that carries a non-null collection of temperature detection zones and adds value
 * equality on top of the base event's equality. Equals(object) accepts only an object of exactly
 * the same runtime type and then defers to the typed Equals, which requires both the base event
 * check and an in-order match of the zones. GetHashCode folds the base hash and each zone's hash
 * in sequence, so it depends on zone order in the same way.
 */
using System.Collections.Generic;
using System.Linq;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// An event that defines a temperature detection regions collection.
    /// </summary>
    public class TemperatureDetectionRegionsEvent : Event, System.IEquatable<TemperatureDetectionRegionsEvent>
    {
        /// <param name="sourceIdentity"><inheritdoc cref="Event.Event" path="/param[@name='sourceIdentity']"/></param>
        /// <param name="temperatureDetectionZones">The collection of the temperature detection zones.</param>
        public TemperatureDetectionRegionsEvent(Identity sourceIdentity, IReadOnlyCollection<TemperatureDetectionZone> temperatureDetectionZones) : base(sourceIdentity)
        {
            // Null is rejected here because Equals and GetHashCode use the collection without a
            // null check.
            Guard.ArgumentNotNull(temperatureDetectionZones, nameof(temperatureDetectionZones));

            TemperatureDetectionZones = temperatureDetectionZones;
        }

        /// <summary>
        /// Gets the collection of the temperature detection zones.
        /// </summary>
        public IReadOnlyCollection<TemperatureDetectionZone> TemperatureDetectionZones { get; }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(TemperatureDetectionRegionsEvent other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // SequenceEqual compares the zones pairwise in enumeration order, so the same zones
            // listed in a different order are not equal.
            return base.Equals(other) && TemperatureDetectionZones.SequenceEqual(other.TemperatureDetectionZones);
        }

        /// <inheritdoc cref="System.Object.Equals(object)"/>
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

            // The exact type check means an instance of a derived type never equals this one, even
            // when its zones match.
            return obj.GetType() == GetType() && Equals((TemperatureDetectionRegionsEvent)obj);
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode() => base.GetHashCode() * 397 ^ TemperatureDetectionZones.Aggregate(0, (current, zone) => (current * 397) ^ (zone?.GetHashCode() ?? 0));
    }
}
