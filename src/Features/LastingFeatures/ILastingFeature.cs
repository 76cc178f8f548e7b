namespace Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures
{
    /// <summary>
    /// A feature that keeps its state between calls: <see cref="LastingFeatureFactory"/> keeps one per identity.
    /// </summary>
    public interface ILastingFeature
        : IFeature
    {
    }
}
