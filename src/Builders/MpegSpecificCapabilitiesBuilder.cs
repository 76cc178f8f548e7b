namespace Lantedor.DeviceIntegration.Drivers.Common.Builders
{
    using System.Collections.Generic;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    /// <summary>
    /// Builder for <see cref="MpegSpecificCapabilities"/>.
    /// </summary>
    public class MpegSpecificCapabilitiesBuilder
    {
        /// <summary>
        /// The lists are kept by reference, not copied.
        /// </summary>
        private List<BitrateControl> m_supportedBitrateControls;
        private SupportedValues<uint> m_supportedGopLengths;
        private List<Profile> m_supportedProfiles;
        private SupportedValues<uint> m_supportedVariableBitrates;
        /// <summary>
        /// This is a plain bool, unlike the nullable fields of the other builders. Leaving it unset
        /// means false, not "unknown".
        /// </summary>
        private bool m_smartCodecSupported;

        /// <summary>
        /// Builds the instance of <see cref="MpegSpecificCapabilities"/>.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="MpegSpecificCapabilities"/>.
        /// </returns>
        public MpegSpecificCapabilities Build()
        {
            // The order is bitrate controls, GOP lengths, profiles, variable bitrates, smart codec
            // flag. GOP lengths and variable bitrates are both SupportedValues<uint>, so swapping
            // them still compiles. Members never set are passed as null.
            return new MpegSpecificCapabilities(m_supportedBitrateControls, m_supportedGopLengths, m_supportedProfiles, m_supportedVariableBitrates, m_smartCodecSupported);
        }

        /// <summary>
        /// Sets supported bitrate controls.
        /// </summary>
        /// <param name="supportedBitrateControls">A list of supported bitrate controls.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public MpegSpecificCapabilitiesBuilder WithSupportedBitrateControls(List<BitrateControl> supportedBitrateControls)
        {
            m_supportedBitrateControls = supportedBitrateControls;
            return this;
        }

        /// <summary>
        /// Sets supported GOP lengths.
        /// </summary>
        /// <param name="supportedGopLengths">The supported GOP lengths capability.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public MpegSpecificCapabilitiesBuilder WithSupportedGopLengths(SupportedValues<uint> supportedGopLengths)
        {
            m_supportedGopLengths = supportedGopLengths;
            return this;
        }

        /// <summary>
        /// Sets supported profiles.
        /// </summary>
        /// <param name="supportedProfiles">A list of supported profiles.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public MpegSpecificCapabilitiesBuilder WithSupportedProfiles(List<Profile> supportedProfiles)
        {
            m_supportedProfiles = supportedProfiles;
            return this;
        }

        /// <summary>
        /// Sets supported variable bitrates.
        /// </summary>
        /// <param name="supportedVariableBitrates">The supported variable bitrates capability.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public MpegSpecificCapabilitiesBuilder WithSupportedVariableBitrates(SupportedValues<uint> supportedVariableBitrates)
        {
            m_supportedVariableBitrates = supportedVariableBitrates;
            return this;
        }

        /// <summary>
        /// Sets the smart codec supported.
        /// </summary>
        /// <param name="smartCodecSupported">The smart codec supported flag.</param>
        /// <returns>
        /// The builder.
        /// </returns>
        public MpegSpecificCapabilitiesBuilder WithSmartCodecSupported(bool smartCodecSupported)
        {
            m_smartCodecSupported = smartCodecSupported;
            return this;
        }
    }
}
