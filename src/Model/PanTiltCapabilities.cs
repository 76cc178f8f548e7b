using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera pan and tilt capabilities.
    /// </summary>
    public sealed class PanTiltCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanTiltCapabilities"/> class.
        /// </summary>
        /// <param name="absoluteCapabilities">The camera absolute pan and tilt capabilities.</param>
        /// <param name="continuousCapabilities">The camera continuous pan and tilt capabilities.</param>
        /// <param name="relativeCapabilities">The camera relative pan and tilt capabilities.</param>
        public PanTiltCapabilities(
            PositioningCapabilities absoluteCapabilities,
            PositioningCapabilities continuousCapabilities,
            PositioningCapabilities relativeCapabilities)
        {
            // The three PositioningCapabilities are kept by reference with no null check, so any
            // of them may be null. Readers must test for null before reading PanSupported or
            // TiltSupported.
            AbsoluteCapabilities = absoluteCapabilities;
            ContinuousCapabilities = continuousCapabilities;
            RelativeCapabilities = relativeCapabilities;
        }

        /// <summary>
        /// Gets the capabilities for absolute camera pan and tilt.
        /// </summary>
        public PositioningCapabilities AbsoluteCapabilities { get; }

        /// <summary>
        /// Gets the capabilities for continuous camera pan and tilt.
        /// </summary>
        public PositioningCapabilities ContinuousCapabilities { get; }

        /// <summary>
        /// Gets the capabilities for relative camera pan and tilt.
        /// </summary>
        public PositioningCapabilities RelativeCapabilities { get; }
    }
}
