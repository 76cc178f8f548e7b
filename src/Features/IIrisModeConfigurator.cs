using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// IrisMode has only Auto and Manual, and Auto is declared first, so an unset IrisMode argument
    /// selects Auto.
    /// </summary>
    public interface IIrisModeConfigurator
        : IFeature
    {
        /// <summary>
        /// Configures the iris mode.
        /// </summary>
        /// <param name="irisMode">The iris mode.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>A <see cref="Task"/> representing the configuration operation.</returns>
        Task ConfigureAsync(IrisMode irisMode, CancellationToken ct);
    }
}
