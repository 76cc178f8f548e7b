using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents streaming capabilities per resolution.
    /// </summary>
    public sealed class ResolutionDependentCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResolutionDependentCapabilities"/> class.
        /// </summary>
        /// <param name="perResolutionCapabilities">The capabilities per resolution.</param>
        public ResolutionDependentCapabilities(IReadOnlyDictionary<Resolution, PerResolutionCapabilities> perResolutionCapabilities)
        {
            Guard.ArgumentNotNull(perResolutionCapabilities, nameof(perResolutionCapabilities));

            PerResolutionCapabilities = perResolutionCapabilities;
            // ToList copies the keys once, so SupportedResolutions stays fixed even if the
            // dictionary behind PerResolutionCapabilities changes later. The order follows the
            // dictionary's enumeration at this moment.
            SupportedResolutions = PerResolutionCapabilities.Keys.ToList();
        }

        /// <summary>
        /// Gets the capabilities per resolution.
        /// </summary>
        public IReadOnlyDictionary<Resolution, PerResolutionCapabilities> PerResolutionCapabilities { get; }

        /// <summary>
        /// Gets the supported resolutions.
        /// </summary>
        public IEnumerable<Resolution> SupportedResolutions { get; }
    }
}
