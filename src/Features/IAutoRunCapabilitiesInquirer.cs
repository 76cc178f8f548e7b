using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Interface dedicated to find Auto-Run capabilities.
    /// </summary>
    public interface IAutoRunCapabilitiesInquirer : IFeature
    {
        /// <summary>
        /// Same shape as IInquirerFeature&lt;AutoRunCapabilities&gt;, without inheriting from it.
        /// </summary>
        Task<AutoRunCapabilities> InquireAsync(CancellationToken ct);
    }
}
