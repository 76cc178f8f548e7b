using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current WideDynamicRangeConfiguration, the type IWideDynamicRangeConfigurator
    /// writes, so a value read here can be written back.
    /// </summary>
    public interface IWideDynamicRangeConfigurationAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the wide dynamic range configuration.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The wide dynamic range configuration.</returns>
        Task<WideDynamicRangeConfiguration> AcquireAsync(CancellationToken ct);
    }
}
