using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// The configurator to get the information about the Color & White Balance setting of the video unit.
    /// </summary>
    public interface IColorConfigurationAcquirer : IFeature
    {
        /// <summary>
        /// Acquire all color settings.
        /// </summary>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Color configuration settings.</returns>
        Task<ColorConfiguration> AcquireAsync(CancellationToken ct);
    }
}
