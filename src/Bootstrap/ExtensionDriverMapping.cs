/*
 * Pairs an extension ID with a driver ID; both start as Guid.Empty.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    public class ExtensionDriverMapping
    {
        public Guid ExtensionId { get; set; } = Guid.Empty;

        public Guid DriverId { get; set; } = Guid.Empty;
    }
}
