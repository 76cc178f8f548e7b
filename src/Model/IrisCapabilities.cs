using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about the iris capabilities of the device.
    /// </summary>
    public class IrisCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IrisCapabilities"/> class.
        /// </summary>
        public IrisCapabilities() : this(new List<IrisMode>(), new Range<Step>(0, 0))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IrisCapabilities"/> class.
        /// </summary>
        public IrisCapabilities(IEnumerable<IrisMode> supportedModes, Range<Step> supportedStepRange)
        {
            // Both arguments are null-checked, and the parameterless constructor passes an empty
            // mode list and a zero-to-zero step range instead of nulls. Protected setters let
            // derived classes replace either value after construction.
            Guard.ArgumentNotNull(supportedModes, nameof(supportedModes));
            Guard.ArgumentNotNull(supportedStepRange, nameof(supportedStepRange));

            SupportedModes = supportedModes;
            SupportedStepRange = supportedStepRange;
        }

        /// <summary>
        /// The supported iris modes.
        /// </summary>
        public IEnumerable<IrisMode> SupportedModes { get; protected set; }

        /// <summary>
        /// The supported iris step range.
        /// </summary>
        public Range<Step> SupportedStepRange { get; protected set; }
    }
}
