using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// API to control the focus.
    /// </summary>
    public interface IFocusCommandExecutor : IFeature
    {
        /// <summary>
        /// Executes the FocusMode as a command, whereas IFocusModeConfigurator configures it.
        /// </summary>
        Task ExecuteAsync(FocusMode focusMode, CancellationToken ct);
    }
}
