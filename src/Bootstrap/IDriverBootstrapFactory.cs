/*
 * Creates the bootstrap entry point for the driver with the given ID.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    public interface IDriverBootstrapFactory
    {
        IDriverBootstrap Create(Guid driverId);
    }
}
