using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current PtzSpeedConfiguration, the type IPtzSpeedConfigurator writes, so a value
    /// read here can be written back unchanged.
    /// </summary>
    public interface IPtzSpeedConfigurationAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the PTZ speed configuration.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the acquisition operation of the PTZ speed configuration.</returns>
        Task<PtzSpeedConfiguration> AcquireAsync(CancellationToken ct);
    }
}
