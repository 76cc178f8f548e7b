/*
 * Kinds of identified entity; Unspecified is zero, so default(EntityType) yields Unspecified.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Identification
{
    public enum EntityType
    {
        Unspecified,
        Device,
        VideoSource,
        VideoEncodingProfile,
        PtzMotor,
        AudioOutput,
        AudioSource,
        InputPin,
        OutputPin,
        MetadataProfile,
        View
    }
}
