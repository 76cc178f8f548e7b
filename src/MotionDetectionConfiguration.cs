using System;
using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines motion detection configuration
    /// </summary>
    public sealed class MotionDetectionConfiguration : IEquatable<MotionDetectionConfiguration>
    {
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="isEnabled">Indicates if motion detection is enabled.</param>
        /// <param name="motionZoneConfigs">Defines the available configurations of motion zones</param>
        public MotionDetectionConfiguration(bool isEnabled, IReadOnlyCollection<MotionZoneConfiguration> motionZoneConfigs)
        {
            // The collection is stored as passed, with no null check. A null collection hashes as
            // 0.
            IsEnabled = isEnabled;
            MotionZoneConfigs = motionZoneConfigs;
        }

        /// <summary>
        /// Indicates if motion detection is enabled.
        /// </summary>
        public bool IsEnabled { get; }

        /// <summary>
        /// Defines the available configurations of motion zones
        /// </summary>
        public IReadOnlyCollection<MotionZoneConfiguration> MotionZoneConfigs { get; }

        /// <summary>
        /// Create a new instance with an updated value of <see cref="IsEnabled"/>.
        /// </summary>
        /// <param name="isEnabled">The new isEnabled value</param>
        /// <returns>The new instance</returns>
        public MotionDetectionConfiguration WithIsEnabled(bool isEnabled)
        {
            // The With methods never change this instance. The copy they return shares the same
            // zone collection object.
            return new MotionDetectionConfiguration(isEnabled, MotionZoneConfigs);
        }

        /// <summary>
        /// Create a new instance with an updated value of <see cref="MotionZoneConfigs"/>.
        /// </summary>
        /// <param name="motionZoneConfigs">The new motion zone configs</param>
        /// <returns>The new instance</returns>
        public MotionDetectionConfiguration WithMotionZoneConfigs(IReadOnlyCollection<MotionZoneConfiguration> motionZoneConfigs)
        {
            return new MotionDetectionConfiguration(IsEnabled, motionZoneConfigs);
        }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(MotionDetectionConfiguration other)
        {
            if (other == null)
            {
                return false;
            }

            // Same reference returns true without comparing the zone lists.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return IsEnabled == other.IsEnabled && EquatableHelpers.ListEquals(MotionZoneConfigs, other.MotionZoneConfigs);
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

            // The class is sealed, so this exact-type test accepts the same objects as an `is`
            // test would.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((MotionDetectionConfiguration)obj);
        }

        /// <inheritdoc cref="System.Object.GetHashCode"/>
        public override int GetHashCode()
        {
            unchecked
            {
                // Overflow wraps under unchecked. Zone order changes the result, and a null zone
                // counts as 0. Example: enabled with no zones gives 1 * 397 ^ 0 = 397.
                return (IsEnabled.GetHashCode() * 397) ^ (MotionZoneConfigs != null ? MotionZoneConfigs.Aggregate(0, (current, zone) => (current * 397) ^ (zone?.GetHashCode() ?? 0)) : 0);
            }
        }

        /// <inheritdoc cref="System.Object.ToString"/>
        public override string ToString()
        {
            var configurations = string.Join(", ", MotionZoneConfigs.Select(configuration => configuration.ToString()));
            // The doubled braces print literal braces around the list, e.g. "Motion: True; Zones:
            // {Zone: 1, ...}".
            return $"Motion: {IsEnabled}; Zones: {{{configurations}}}";
        }
    }
}
