using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
	/// <summary>
	/// Interrogates the device's audio streaming capabilities.
	/// </summary>
	public interface IAudioStreamingCapabilitiesInquirer : IFeature
	{
		/// <summary>
		/// Retrieves the audio streaming capabilities of the device.
		/// </summary>
		/// <param name="ct">A token used to propagate a notification that the operation should be canceled.</param>
		/// <returns>The audio streaming capabilities.</returns>
		Task<AudioStreamingCapabilities> InquireAsync(CancellationToken ct);
    }
}
