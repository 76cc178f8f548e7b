using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// The configurator to get the information about the Backlight Compensation setting of the video unit.
    /// </summary>
    public interface IBacklightCompensationConfigurationAcquirer : IFeature
    {
        /// <summary>
        /// Acquire all Backlight Compensation settings.
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Configuration settings.</returns>
        Task<BacklightCompensationConfiguration> AcquireAsync(CancellationToken ct);
    }
}
