namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera positioning capabilities.
    /// </summary>
    public sealed class PositioningCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PositioningCapabilities"/> class.
        /// </summary>
        /// <param name="panSupported">Indicates whether the camera supports pan positioning.</param>
        /// <param name="tiltSupported">Indicates whether the camera supports tilt positioning.</param>
        public PositioningCapabilities(
            bool panSupported,
            bool tiltSupported)
        {
            // Pan and tilt are independent, so a camera may report tilt without pan. Both are
            // fixed once constructed.
            PanSupported = panSupported;
            TiltSupported = tiltSupported;
        }

        /// <summary>
        /// Gets if the camera supports pan positioning.
        /// </summary>
        public bool PanSupported { get; }

        /// <summary>
        /// Gets if the camera supports tilt positioning.
        /// </summary>
        public bool TiltSupported { get; }
    }
}
