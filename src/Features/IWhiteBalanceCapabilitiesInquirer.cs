using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports the supported white balance options. The current setting is read through
    /// IWhiteBalanceConfigurationAcquirer.
    /// </summary>
    public interface IWhiteBalanceCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the white balance capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The white balance capabilities.</returns>
        Task<WhiteBalanceCapabilities> InquireAsync(CancellationToken ct);
    }
}
