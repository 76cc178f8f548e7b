/*
 * Lists the available BacklightCompensationMode values, keeping the given sequence as is, with no
 * null check and no copy.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public class BacklightCompensationCapabilities
    {
        public BacklightCompensationCapabilities(IEnumerable<BacklightCompensationMode> supportedModes)
        {
            SupportedModes = supportedModes;
        }

        public IEnumerable<BacklightCompensationMode> SupportedModes { get; }
    }
}
