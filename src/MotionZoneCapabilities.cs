namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines motion zone capabilities.
    /// </summary>
    public sealed class MotionZoneCapabilities
    {
        /// <param name="sensibilitySupported"><inheritdoc cref="SensibilitySupported" path="/summary"/></param>
        /// <param name="thresholdOnSupported"><inheritdoc cref="ThresholdOnSupported" path="/summary"/></param>
        /// <param name="thresholdOffSupported"><inheritdoc cref="ThresholdOffSupported" path="/summary"/></param>
        /// <param name="motionZoneMaximumWidth"><inheritdoc cref="MotionZoneMaximumWidth" path="/summary"/></param>
        /// <param name="motionZoneMaximumHeight"><inheritdoc cref="MotionZoneMaximumHeight" path="/summary"/></param>
        public MotionZoneCapabilities(bool sensibilitySupported, bool thresholdOnSupported, bool thresholdOffSupported, uint motionZoneMaximumWidth, uint motionZoneMaximumHeight)
        {
            // No argument is validated. A zero width or height is accepted, and the three support
            // flags are independent of each other.
            SensibilitySupported = sensibilitySupported;
            ThresholdOnSupported = thresholdOnSupported;
            ThresholdOffSupported = thresholdOffSupported;
            MotionZoneMaximumWidth = motionZoneMaximumWidth;
            MotionZoneMaximumHeight = motionZoneMaximumHeight;
        }

        /// <summary>
        /// The maximum configurable motion zone height.
        /// </summary>
        public uint MotionZoneMaximumHeight { get; }

        /// <summary>
        /// The maximum configurable motion zone width.
        /// </summary>
        public uint MotionZoneMaximumWidth { get; }

        /// <summary>
        /// Whether the sensitivity is supported.
        /// </summary>
        public bool SensibilitySupported { get; }

        /// <summary>
        /// Whether the ThresholdOff is supported.
        /// </summary>
        public bool ThresholdOffSupported { get; }

        /// <summary>
        /// Whether the ThresholdOn is supported.
        /// </summary>
        public bool ThresholdOnSupported { get; }

        /// <inheritdoc cref="MotionZoneMaximumHeight"/>
        public MotionZoneCapabilities WithMotionZoneMaximumHeight(uint motionZoneMaximumHeight)
        {
            // The constructor takes the width before the height, which is the reverse of the
            // property order. Both are uint, so a swapped pair still compiles.
            return new MotionZoneCapabilities(SensibilitySupported, ThresholdOnSupported, ThresholdOffSupported, MotionZoneMaximumWidth, motionZoneMaximumHeight);
        }

        /// <inheritdoc cref="MotionZoneMaximumWidth"/>
        public MotionZoneCapabilities WithMotionZoneMaximumWidth(uint motionZoneMaximumWidth)
        {
            // The width is the fourth argument and the height the fifth. Keep this order when
            // adding parameters.
            return new MotionZoneCapabilities(SensibilitySupported, ThresholdOnSupported, ThresholdOffSupported, motionZoneMaximumWidth, MotionZoneMaximumHeight);
        }

        /// <inheritdoc cref="SensibilitySupported"/>
        public MotionZoneCapabilities WithSensibilitySupported(bool sensibilitySupported)
        {
            // The arguments go to the constructor in the order sensibility, threshold on,
            // threshold off. The two threshold flags are both bool, so a swap would compile
            // silently.
            return new MotionZoneCapabilities(sensibilitySupported, ThresholdOnSupported, ThresholdOffSupported, MotionZoneMaximumWidth, MotionZoneMaximumHeight);
        }

        /// <inheritdoc cref="ThresholdOffSupported"/>
        public MotionZoneCapabilities WithThresholdOffSupported(bool thresholdOffSupported)
        {
            // The new off flag goes third, after the unchanged on flag.
            return new MotionZoneCapabilities(SensibilitySupported, ThresholdOnSupported, thresholdOffSupported, MotionZoneMaximumWidth, MotionZoneMaximumHeight);
        }

        /// <inheritdoc cref="ThresholdOnSupported"/>
        public MotionZoneCapabilities WithThresholdOnSupported(bool thresholdOnSupported)
        {
            // The new on flag goes second, before the unchanged off flag.
            return new MotionZoneCapabilities(SensibilitySupported, thresholdOnSupported, ThresholdOffSupported, MotionZoneMaximumWidth, MotionZoneMaximumHeight);
        }
    }
}
