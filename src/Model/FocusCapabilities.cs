using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides focus capabilities.
    /// </summary>
    public sealed class FocusCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="continuousFocusSupported">Whether the device supports continuous focussing.</param>
        /// <param name="supportedModes">The supported focus modes.</param>
        public FocusCapabilities(bool continuousFocusSupported, IEnumerable<FocusMode> supportedModes)
        {
            // Only the mode sequence is null-checked. Unlike SupportedModes,
            // ContinuousFocusSupported has a public setter and can change after construction.
            Guard.ArgumentNotNull(supportedModes, nameof(supportedModes));

            ContinuousFocusSupported = continuousFocusSupported;
            SupportedModes = supportedModes;
        }

        /// <summary>
        /// Gets whether the device supports continuous focussing.
        /// </summary>
        public bool ContinuousFocusSupported { get; set; }

        /// <summary>
        /// Gets whether supported focus modes.
        /// </summary>
        public IEnumerable<FocusMode> SupportedModes { get; }
    }
}
