using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about device metadata streaming capabilities.
    /// </summary>
    public sealed class MetadataStreamingCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataStreamingCapabilities"/> class.
        /// </summary>
        /// <param name="supportedConnectionTypes">The device supported connection types.</param>
        public MetadataStreamingCapabilities(IEnumerable<ConnectionType> supportedConnectionTypes)
        {
            // Only null is rejected, so an empty sequence is accepted. The sequence is stored by
            // reference, not copied.
            Guard.ArgumentNotNull(supportedConnectionTypes, nameof(supportedConnectionTypes));

            SupportedConnectionTypes = supportedConnectionTypes;
        }

        /// <summary>
        /// Gets the device supported connection types.
        /// </summary>
        public IEnumerable<ConnectionType> SupportedConnectionTypes { get; }
    }
}
