using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to find all focus and near focus capabilities.
    /// </summary>
    public interface IFocusCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// A single call returns both focus and near focus capabilities.
        /// </summary>
        Task<FocusCapabilities> InquireAsync(CancellationToken ct);
    }
}
