using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents encoding capabilities depending on a <see cref="Resolution"/>.
    /// </summary>
    public sealed class ResolutionDependentEncodingCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResolutionDependentEncodingCapabilities"/> class.
        /// </summary>
        /// <param name="resolutionDependentCapabilities">The capabilities depending on a resolution per video coding format.</param>
        public ResolutionDependentEncodingCapabilities(IReadOnlyDictionary<VideoCodingFormat, ResolutionDependentCapabilities> resolutionDependentCapabilities)
        {
            Guard.ArgumentNotNull(resolutionDependentCapabilities, nameof(resolutionDependentCapabilities));

            ResolutionDependentCapabilities = resolutionDependentCapabilities;
            // The keys are copied once here. Later changes to the dictionary show through
            // ResolutionDependentCapabilities but not through SupportedVideoCodingFormats.
            SupportedVideoCodingFormats = ResolutionDependentCapabilities.Keys.ToList();
        }

        /// <summary>
        /// Gets the capabilities depending on a resolution per video coding format.
        /// </summary>
        public IReadOnlyDictionary<VideoCodingFormat, ResolutionDependentCapabilities> ResolutionDependentCapabilities { get; }

        /// <summary>
        /// Gets the supported video coding formats.
        /// </summary>
        public IEnumerable<VideoCodingFormat> SupportedVideoCodingFormats { get; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Json.NET writes out the public properties, including the nested dictionaries. The
            // string therefore grows with the number of formats and resolutions.
            return JsonConvert.SerializeObject(this);
        }
    }
}
