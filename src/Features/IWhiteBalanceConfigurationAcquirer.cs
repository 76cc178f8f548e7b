using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reads the current WhiteBalanceConfiguration, the same type IWhiteBalanceConfigurator writes,
    /// so a value read here can be written back.
    /// </summary>
    public interface IWhiteBalanceConfigurationAcquirer
        : IFeature
    {
        /// <summary>
        /// Acquires the white balance configuration.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The white balance configuration.</returns>
        Task<WhiteBalanceConfiguration> AcquireAsync(CancellationToken ct);
    }
}
