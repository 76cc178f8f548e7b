namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// The base of every device feature that an <see cref="IFeatureFactory"/> creates.
    /// </summary>
    public interface IFeature
    {
    }
}
