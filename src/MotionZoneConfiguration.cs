using System;
using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines the motion zone configuration.
    /// </summary>
    public sealed class MotionZoneConfiguration : IEquatable<MotionZoneConfiguration>
    {
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="id">Defines the zone Id.</param>
        /// <param name="boundaries">Defines the zone boundaries. Unit is percentage and represents a displacement from top left corner. Decimals are supported (e.g. 50.5 is valid value).</param>
        /// <param name="sensitivity">Defines the zone Sensitivity.</param>
        /// <param name="threshold">Defines the zone threshold.</param>
        public MotionZoneConfiguration(uint id, IEnumerable<Point> boundaries, Percentage? sensitivity, Threshold threshold)
        {
            Id = id;
            // Boundaries is kept as the given sequence, not materialised. GetHashCode and ToString
            // enumerate it again on every call, so a lazy sequence is re-run each time.
            Boundaries = boundaries;
            Sensitivity = sensitivity;
            Threshold = threshold;
        }

        /// <summary>
        /// Defines the zone boundaries. 
        /// </summary>
        public IEnumerable<Point> Boundaries { get; }

        /// <summary>
        /// Defines the zone Id.
        /// </summary>
        public uint Id { get; }

        /// <summary>
        /// Defines the zone Sensitivity.
        /// </summary>
        public Percentage? Sensitivity { get; }

        /// <summary>
        /// Defines the zone threshold.
        /// </summary>
        public Threshold Threshold { get; }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(MotionZoneConfiguration other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Sensitivity is boxed here. An absent value boxes to null, so two absent
            // sensitivities are equal, and absent never equals present.
            return EquatableHelpers.ListEquals(Boundaries, other.Boundaries) &&
                   Id == other.Id &&
                   NullableEquals(Sensitivity, other.Sensitivity) &&
                   NullableEquals(Threshold, other.Threshold);
        }

        /// <inheritdoc cref="System.Object.Equals(object)"/>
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

            // The class is sealed, so the type pattern admits no subclass.
            return obj is MotionZoneConfiguration other && Equals(other);
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            unchecked
            {
                // Point order changes the hash, and a null point counts as 0.
                var hashCode = Boundaries != null ? Boundaries.Aggregate(0, (current, point) => (current * 397) ^ (point?.GetHashCode() ?? 0)) : 0;
                hashCode = (hashCode * 397) ^ Id.GetHashCode();
                // A present Sensitivity hashes via Percentage.GetHashCode, which is always 0. So
                // this step contributes 0 either way, and values equal within tolerance still
                // share a hash.
                hashCode = (hashCode * 397) ^ (Sensitivity.HasValue ? Sensitivity.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Threshold != null ? Threshold.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <inheritdoc cref="System.Object.ToString"/>
        public override string ToString()
        {
            var boundaries = string.Join(", ", Boundaries.Select(point => point.ToString()));

            return $"Zone: {Id}, Boundaries: {{{boundaries}}}, Sensitivity: {Sensitivity}, Threshold: {Threshold}";
        }

        /// <summary>
        /// a.Equals(b) dispatches to the boxed type's Equals(object), so a Percentage only matches
        /// another boxed Percentage.
        /// </summary>
        private static bool NullableEquals(object a, object b)
        {
            if (a == null)
            {
                return b == null;
            }

            return a.Equals(b);
        }
    }
}
