/*
 * Maps each UpdateType value to its name as a string.
 */
namespace Lantedor.DeviceIntegration.Drivers.Common.Extensions
{
    using System;
    using Lantedor.DeviceIntegration.Drivers.Common.Model;

    public static class UpdateTypeExtension
    {
        public static string GetString(this UpdateType updateType)
        {
            switch (updateType)
            {
                case UpdateType.Punctual:
                    return "Punctual";
                case UpdateType.Summary:
                    return "Summary";
                default:
                    // Unlisted values, including integers cast to UpdateType, throw rather than
                    // fall back to a default string.
                    throw new NotImplementedException($"{nameof(UpdateType)}.{updateType} has not been added to the conversion method.");
            }
        }
    }
}
