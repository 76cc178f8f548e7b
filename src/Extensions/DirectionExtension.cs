/*
 * Maps each Direction value to its English name for callers that need a text form of a direction.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Extensions
{
    using System;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    public static class DirectionExtension
    {
        public static string GetString(this Direction direction)
        {
            switch (direction)
            {
                case Direction.In:
                    return "In";
                case Direction.Out:
                    return "Out";
                case Direction.Left:
                    return "Left";
                case Direction.Right:
                    return "Right";
                default:
                    // Any value without a case, such as a newly added member or a cast integer,
                    // throws instead of returning a default string.
                    throw new NotImplementedException($"{nameof(Direction)}.{direction} has not been added to the conversion method.");
            }
        }
    }
}
