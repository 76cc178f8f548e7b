using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current OutputPinConfiguration, the same type IOutputPinConfigurator writes, so a
    /// value read here can be written back.
    /// </summary>
    public interface IOutputPinConfigurationAcquirer
        : IFeature
    {
        /// <summary>
        /// Gets the output pin configuration.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The output pin configuration.</returns>
        Task<OutputPinConfiguration> AcquireAsync(CancellationToken ct);
    }
}
