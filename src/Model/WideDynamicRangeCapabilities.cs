using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents capabilities regarding wide dynamic range.
    /// </summary>
    public class WideDynamicRangeCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WideDynamicRangeCapabilities"/> class.
        /// </summary>
        /// <param name="supportedModes">The supported <see cref="WideDynamicRangeMode"/>.</param>
        public WideDynamicRangeCapabilities(IEnumerable<WideDynamicRangeMode> supportedModes)
        {
            // This is kept by reference with no null check, so SupportedModes may be null or
            // reflect later changes to the caller's collection.
            SupportedModes = supportedModes;
        }

        /// <summary>
        /// Gets the list of supported <see cref="WideDynamicRangeMode"/>.
        /// </summary>
        public IEnumerable<WideDynamicRangeMode> SupportedModes { get; }
    }
}
