/*
 * Lists the available auxiliary command strings; the sequence goes through Guard.ArgumentNotNull
 * and is then kept by reference, without a copy.
 */
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    public sealed class AuxiliaryCommandCapabilities
    {
        public AuxiliaryCommandCapabilities(IEnumerable<string> supportedCommands)
        {
            Guard.ArgumentNotNull(supportedCommands, nameof(supportedCommands));

            SupportedCommands = supportedCommands;
        }

        public IEnumerable<string> SupportedCommands { get; }
    }
}
