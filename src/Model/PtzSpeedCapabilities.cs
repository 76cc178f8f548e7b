using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera capabilities regarding speed.
    /// </summary>
    public sealed class PtzSpeedCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PtzSpeedCapabilities"/> class.
        /// </summary>
        /// <param name="modes">The supported modes.</param>
        /// <param name="types">The supported types.</param>
        /// <param name="supported">Indicates whether the camera supports speed control or not.</param>
        public PtzSpeedCapabilities(IEnumerable<PtzSpeedMode> modes, IEnumerable<PtzSpeedType> types, bool supported)
        {
            // Both sequences go through Guard and are then kept by reference, so later changes to
            // a caller's list show through SupportedModes and SupportedTypes.
            Guard.ArgumentNotNull(modes, nameof(modes));
            Guard.ArgumentNotNull(types, nameof(types));

            SupportedModes = modes;
            SupportedTypes = types;
            // PtzSpeedSupported is the only settable property. It can change after construction
            // independently of the mode and type lists.
            PtzSpeedSupported = supported;
        }

        /// <summary>
        /// Gets the supported PTZ Speed Modes.
        /// </summary>
        public IEnumerable<PtzSpeedMode> SupportedModes { get; }

        /// <summary>
        /// Gets the supported PTZ Speed Types.
        /// </summary>
        public IEnumerable<PtzSpeedType> SupportedTypes { get; }

        /// <summary>
        /// Gets or sets whether PTZ Speed is supported.
        /// </summary>
        public bool PtzSpeedSupported { get; set; }
    }
}
