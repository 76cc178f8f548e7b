/*
 * Feature contract that asynchronously returns a token as a plain string.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IAuthenticationTokenInquirer : IFeature
	{
		Task<string> InquireAsync(CancellationToken ct);
	}
}
