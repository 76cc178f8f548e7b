/*
 * Feature contract that takes a FocusDirection and a cancellation token; the returned task signals
 * only completion and carries no result value.
 */
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// API to apply continuous focus.
    /// </summary>
    public interface IContinuousFocusExecutor : IFeature
    {
        Task ExecuteAsync(FocusDirection focusDirection, CancellationToken ct);
    }
}
