namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines the capabilities of the motion detection feature.
    /// </summary>
    public sealed class MotionDetectionCapabilities
    {
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="isSupported">Indicates whether motion detection feature is supported.</param>
        /// <param name="maximumMotionZones">Indicates the maximum amount of motion zones that can be configured.</param>
        /// <param name="motionZoneCapabilities">Defines the motion zone capabilities</param>
        public MotionDetectionCapabilities(bool isSupported, uint maximumMotionZones, MotionZoneCapabilities motionZoneCapabilities)
        {
            // Every With method goes through this constructor, so passing null to
            // WithMotionZoneCapabilities fails this guard as well. No other argument is checked:
            // zero zones and any combination with IsSupported are accepted.
            Guard.ArgumentNotNull(motionZoneCapabilities, nameof(motionZoneCapabilities));

            IsSupported = isSupported;
            MaximumMotionZones = maximumMotionZones;
            MotionZoneCapabilities = motionZoneCapabilities;
        }

        /// <summary>
        /// Indicates whether motion detection feature is supported.
        /// </summary>
        public bool IsSupported { get; }

        /// <summary>
        /// Indicates the maximum amount of motion zones that can be configured.
        /// </summary>
        public uint MaximumMotionZones { get; }

        /// <summary>
        /// Defines the motion zone capabilities
        /// </summary>
        public MotionZoneCapabilities MotionZoneCapabilities { get; }

        /// <summary>
        /// Create a new instance with an updated value of <see cref="IsSupported"/>.
        /// </summary>
        /// <param name="isSupported">The new isSupported value</param>
        /// <returns>The new instance</returns>
        public MotionDetectionCapabilities WithIsSupported(bool isSupported)
        {
            // Each With method returns a new instance that differs in one value and leaves this
            // instance unchanged. The other values are passed on as they are.
            return new MotionDetectionCapabilities(isSupported, MaximumMotionZones, MotionZoneCapabilities);
        }

        /// <summary>
        /// Create a new instance with an updated value of <see cref="MotionZoneCapabilities"/>.
        /// </summary>
        /// <param name="motionZoneCapabilities">The new motion zone capabilities</param>
        /// <returns>The new instance</returns>
        public MotionDetectionCapabilities WithMotionZoneCapabilities(MotionZoneCapabilities motionZoneCapabilities)
        {
            // A null argument fails the guard in the constructor rather than here.
            return new MotionDetectionCapabilities(IsSupported, MaximumMotionZones, motionZoneCapabilities);
        }

        /// <summary>
        /// Create a new instance with an updated value of <see cref="MaximumMotionZones"/>.
        /// </summary>
        /// <param name="maximumMotionZones">The new maximum motion zones</param>
        /// <returns>The new instance</returns>
        public MotionDetectionCapabilities WithMaximumMotionZones(uint maximumMotionZones)
        {
            // Any uint is accepted, including zero. It is not checked against IsSupported or the
            // zone capabilities.
            return new MotionDetectionCapabilities(IsSupported, maximumMotionZones, MotionZoneCapabilities);
        }
    }
}
