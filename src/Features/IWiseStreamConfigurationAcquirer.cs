using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current WiseStreamConfiguration, the same type IWiseStreamConfigurator writes, so
    /// a value read here can be written back.
    /// </summary>
    public interface IWiseStreamConfigurationAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the current WiseStream configuration.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The WiseStream configuration.</returns>
        Task<WiseStreamConfiguration> AcquireAsync(CancellationToken ct);
    }
}
