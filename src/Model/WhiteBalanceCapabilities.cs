using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents capabilities regarding white balance.
    /// </summary>
    public class WhiteBalanceCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WhiteBalanceCapabilities"/> class.
        /// </summary>
        /// <param name="supportedModes">The supported <see cref="WhiteBalanceMode"/>.</param>
        /// <param name="isManualRedGainSupported"><c>True</c> if setting manual red gain is supported, <c>false</c> otherwise.</param>
        /// <param name="isManualBlueGainSupported"><c>True</c> if setting manual blue gain is supported, <c>false</c> otherwise.</param>
        public WhiteBalanceCapabilities(IEnumerable<WhiteBalanceMode> supportedModes, bool isManualRedGainSupported, bool isManualBlueGainSupported)
        {
            // supportedModes has no null check and is kept by reference, so SupportedModes may be
            // null or reflect later changes to the caller's collection. The two gain flags are
            // independent of the listed modes.
            SupportedModes = supportedModes;
            IsManualRedGainSupported = isManualRedGainSupported;
            IsManualBlueGainSupported = isManualBlueGainSupported;
        }

        /// <summary>
        /// Gets the list of supported <see cref="WhiteBalanceMode"/>.
        /// </summary>
        public IEnumerable<WhiteBalanceMode> SupportedModes { get; }

        /// <summary>
        /// Gets if the <see cref="WhiteBalanceConfiguration.RedGain"/> is supported.
        /// </summary>
        public bool IsManualRedGainSupported { get; }

        /// <summary>
        /// Gets if the <see cref="WhiteBalanceConfiguration.BlueGain"/> is supported.
        /// </summary>
        public bool IsManualBlueGainSupported { get; }
    }
}
