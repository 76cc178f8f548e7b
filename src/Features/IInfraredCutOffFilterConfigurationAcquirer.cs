using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// The configurator to get the information about the Infrared Cut-Off Filter setting of the video unit.
    /// </summary>
    public interface IInfraredCutOffFilterConfigurationAcquirer : IFeature
    {
        /// <summary>
        /// Returns the type IInfraredCutOffFilterConfigurator accepts, so settings can be read,
        /// changed and written back.
        /// </summary>
        Task<InfraredCutOffFilterConfiguration> AcquireAsync(CancellationToken ct);
    }
}
