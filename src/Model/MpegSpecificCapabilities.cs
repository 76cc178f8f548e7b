using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides device capabilities specific to the MPEG codec.
    /// </summary>
    public sealed class MpegSpecificCapabilities : IVideoCodingSpecificCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MpegSpecificCapabilities"/> class.
        /// </summary>
        /// <param name="supportedBitrateControls">The supported bitrate controls.</param>
        /// <param name="supportedGopLengths">The supported group of pictures lengths.</param>
        /// <param name="supportedProfiles">The supported profiles.</param>
        /// <param name="supportedVariableBitrates">The supported variable bitrates.</param>
        /// <param name="smartCodecSupported">Whether smart codec is supported.</param>
        public MpegSpecificCapabilities(IEnumerable<BitrateControl> supportedBitrateControls, SupportedValues<uint> supportedGopLengths, IEnumerable<Profile> supportedProfiles, SupportedValues<uint> supportedVariableBitrates, bool smartCodecSupported)
        {
            // Arguments are stored as given, without null checks or copies, so the sequences are
            // enumerated again on each use. SupportedGopLengths and SupportedVariableBitrates may
            // be a DiscreteSupportedValues or another SupportedValues subtype.
            SupportedBitrateControls = supportedBitrateControls;
            SupportedGopLengths = supportedGopLengths;
            SupportedProfiles = supportedProfiles;
            SupportedVariableBitrates = supportedVariableBitrates;
            SmartCodecSupported = smartCodecSupported;
        }

        /// <summary>
        /// Gets the supported bitrate controls.
        /// </summary>
        public IEnumerable<BitrateControl> SupportedBitrateControls { get; }

        /// <summary>
        /// Gets the supported group of pictures lengths.
        /// </summary>
        public SupportedValues<uint> SupportedGopLengths { get; }

        /// <summary>
        /// Gets the supported profiles.
        /// </summary>
        public IEnumerable<Profile> SupportedProfiles { get; }
        
        /// <summary>
        /// Gets the supported variable bitrates.
        /// </summary>
        public SupportedValues<uint> SupportedVariableBitrates { get; }

        /// <summary>
        /// Gets whether smart codec is supported.
        /// </summary>
        public bool SmartCodecSupported { get; }
    }
}
