using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
	/// <summary>
	/// Interface dedicated to configure the focus mode and near focus mode.
	/// </summary>
	public interface IFocusModeConfigurator : IFeature
	{
		/// <summary>
		/// Takes the same FocusMode type as IFocusCommandExecutor, but configures rather than
		/// executes.
		/// </summary>
		Task ConfigureAsync(FocusMode focusMode, CancellationToken ct);
	}
}
