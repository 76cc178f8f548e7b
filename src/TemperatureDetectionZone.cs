using System;
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// A temperature detection zone that a <see cref="TemperatureDetectionRegionsEvent"/> carries.
    /// </summary>
    public sealed class TemperatureDetectionZone : IEquatable<TemperatureDetectionZone>
    {
        /// <param name="id">The zone Id.</param>
        /// <param name="boundaries">The zone boundaries. Unit is percentage and represents a displacement from top left corner.</param>
        public TemperatureDetectionZone(uint id, IEnumerable<Point> boundaries)
        {
            Id = id;
            // Stored as passed, with no null check. Equals enumerates this sequence on each
            // comparison.
            Boundaries = boundaries;
        }

        /// <summary>
        /// Gets the zone Id.
        /// </summary>
        public uint Id { get; }

        /// <summary>
        /// Gets the zone boundaries.
        /// </summary>
        public IEnumerable<Point> Boundaries { get; }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(TemperatureDetectionZone other)
        {
            // Id is compared first, so a mismatch skips the boundary comparison.
            return other is not null && Id == other.Id && EquatableHelpers.ListEquals(Boundaries, other.Boundaries);
        }

        /// <inheritdoc cref="System.Object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            return obj is TemperatureDetectionZone other && Equals(other);
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            // Only Id is hashed, which stays consistent with Equals. Zones sharing an Id but with
            // different boundaries collide yet remain unequal.
            return Id.GetHashCode();
        }
    }
}
