namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// The capabilities that are specific to one video coding format.
    /// </summary>
    public interface IVideoCodingSpecificCapabilities
    {
    }
}
