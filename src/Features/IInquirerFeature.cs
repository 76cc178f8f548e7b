/*
 * Generic feature contract with one cancellable call that returns a TModel value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    public interface IInquirerFeature<TModel> : IFeature
    {
        Task<TModel> InquireAsync(CancellationToken ct);
    }
}
