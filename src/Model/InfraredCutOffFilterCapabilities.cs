using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device infrared cut-off filter capabilities.
    /// </summary>
    public sealed class InfraredCutOffFilterCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfraredCutOffFilterCapabilities"/> class.
        /// </summary>
        /// <param name="supportedModes">The device supported modes.</param>
        public InfraredCutOffFilterCapabilities(IEnumerable<InfraredCutOffFilterMode> supportedModes)
        {
            // Stored as given without a null check, so SupportedModes may be null and callers must
            // test it.
            SupportedModes = supportedModes;
        }

        /// <summary>
        /// Gets the device supported modes.
        /// </summary>
        public IEnumerable<InfraredCutOffFilterMode> SupportedModes { get; }
    }
}
