/*
 * Feature contract whose single asynchronous call yields DewarpingCapabilities and can be
 * cancelled through the passed token.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IDewarpingCapabilitiesInquirer : IFeature
    {
        Task<DewarpingCapabilities> InquireAsync(CancellationToken ct);
    }
}
