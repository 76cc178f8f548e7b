/*
 * Maps a Vector with Transform and maps it back with InvertTransform.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    public interface ICoordinateTransformation
    {
        Vector InvertTransform(Vector v);

        Vector Transform(Vector v);
    }
}
