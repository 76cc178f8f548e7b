/*
 * Feature contract whose single asynchronous call yields GetPositionCapabilities and can be
 * cancelled through the passed token.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
	public interface IGetPositionCapabilitiesInquirer : IFeature
	{
		Task<GetPositionCapabilities> InquireAsync(CancellationToken ct);
	}
}
