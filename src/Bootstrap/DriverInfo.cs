/*
 * Describes one loadable driver; its name forms the assembly file name, and new instances start
 * out enabled.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    public class DriverInfo
    {
        public string DriverName { get; set; } = string.Empty;

        public Guid DriverId { get; set; } = Guid.Empty;

        public bool IsEnabled { get; set; } = true;
    }
}
