using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to find video unit color capabilities.
    /// </summary>
    public interface IColorCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Returns color capabilities; a separate acquirer and configurator read and write the
        /// ColorConfiguration.
        /// </summary>
        Task<ColorCapabilities> InquireAsync(CancellationToken ct);
    }
}
