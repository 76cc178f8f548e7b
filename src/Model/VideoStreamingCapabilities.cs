using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents video streaming capabilities.
    /// </summary>
    public sealed class VideoStreamingCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoStreamingCapabilities"/> class.
        /// </summary>
        /// <param name="supportedConnectionTypes">The supported connection types per video coding format.</param>
        public VideoStreamingCapabilities(IReadOnlyDictionary<VideoCodingFormat, IEnumerable<ConnectionType>> supportedConnectionTypes)
        {
            Guard.ArgumentNotNull(supportedConnectionTypes, nameof(supportedConnectionTypes));
            // The dictionary and each inner sequence are kept by reference, so changes made by the
            // caller show through SupportedConnectionTypes.
            SupportedConnectionTypes = supportedConnectionTypes;
        }

        /// <summary>
        /// Gets the supported connection types per video coding format.
        /// </summary>
        public IReadOnlyDictionary<VideoCodingFormat, IEnumerable<ConnectionType>> SupportedConnectionTypes { get; }
    }
}
