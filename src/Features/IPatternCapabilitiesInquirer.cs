using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Reports pattern capabilities only. Running, recording and clearing patterns are done through
    /// IPatternExecutor.
    /// </summary>
    public interface IPatternCapabilitiesInquirer
        : IFeature
    {
        /// <summary>
        /// Gets the pattern capabilities.
        /// </summary>
        /// <param name="ct">The cancellation token to be observed.</param>
        /// <returns>The pattern capabilities.</returns>
        Task<PatternCapabilities> InquireAsync(CancellationToken ct);
    }
}
