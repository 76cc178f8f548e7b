using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to find video unit infrared cut-off filter capabilities.
    /// </summary>
    public interface IInfraredCutOffFilterCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Reports the filter capabilities; IInfraredCutOffFilterConfigurationAcquirer returns the
        /// current settings.
        /// </summary>
        Task<InfraredCutOffFilterCapabilities> InquireAsync(CancellationToken ct);
    }
}
