namespace Lantedor.DeviceIntegration.Drivers.Common.Extensions
{
    using Lantedor.DeviceIntegration.Drivers.Common.Model;
    using Lantedor.DeviceIntegration.Drivers.Common.Utilities;

    /// <summary>
    /// Provides additional functionality to <see cref="Percentage"/>.
    /// </summary>
    public static class PercentageExtension
    {
        /// <summary>
        /// Converts the value of a percentage to an integer value in a specific range.
        /// </summary>
        /// <param name="percentage">The percentage to convert.</param>
        /// <param name="newRange">The destination range.</param>
        /// <returns>A number in a specified range.</returns>
        public static uint ConvertToRange(this Percentage percentage, Range<uint> newRange)
        {
            // Maps the value from Percentage.Range onto newRange. How it is scaled and rounded is
            // left to RangeConverter.
            return RangeConverter.Convert(Percentage.Range, newRange, (uint)percentage);
        }

        /// <summary>
        /// Converts a <see cref="Percentage"/> to a value in a generic plus range.
        /// </summary>
        /// <param name="percentage">The <see cref="Percentage"/> to convert.</param>
        /// <param name="genericPlusRange">The destination generic plus range.</param>
        /// <returns>The converted value, or null if no percentage is given.</returns>
        public static int? ToGenericPlusRange(this Percentage? percentage, Range<int> genericPlusRange)
        {
            // A missing percentage stays missing, so optional values pass through.
            if (percentage == null)
            {
                return null;
            }

            // The cast through double to int drops any fraction toward zero before mapping, so
            // 42.9 is mapped as 42. The source range is rebuilt as Range<int> from Minimum and
            // Maximum to match the int target.
            return RangeConverter.Convert(new Range<int>((int)Percentage.Minimum, (int)Percentage.Maximum), genericPlusRange, (int)(double)percentage.Value);
        }
    }
}
