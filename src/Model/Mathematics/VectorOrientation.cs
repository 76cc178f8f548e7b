/*
 * Whether a vector is a row or a column; Row is zero and the default.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    public enum VectorOrientation
    {
        Row,
        Column
    }
}
