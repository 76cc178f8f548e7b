using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides video encoding capabilities that depend on a specific codec.
    /// </summary>
    public sealed class CodecDependentEncodingCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodecDependentEncodingCapabilities"/> class.
        /// </summary>
        /// <param name="codecsCapabilities">The device capabilities for specific codecs.</param>
        public CodecDependentEncodingCapabilities(IReadOnlyDictionary<VideoCodingFormat, CodecDependentCapabilities> codecsCapabilities)
        {
            // Null is rejected before the keys are read below.
            Guard.ArgumentNotNull(codecsCapabilities, nameof(codecsCapabilities));

            CodecsCapabilities = codecsCapabilities;
            // ToList copies the keys once, in the dictionary's enumeration order. The format list
            // is therefore a snapshot and does not follow later changes to the underlying
            // dictionary.
            SupportedVideoCodingFormats = codecsCapabilities.Keys.ToList();
        }

        /// <summary>
        /// Gets the device capabilities for specific codecs.
        /// </summary>
        public IReadOnlyDictionary<VideoCodingFormat, CodecDependentCapabilities> CodecsCapabilities { get; }

        /// <summary>
        /// Gets the supported video coding formats.
        /// </summary>
        public IEnumerable<VideoCodingFormat> SupportedVideoCodingFormats { get; }
    }
}
