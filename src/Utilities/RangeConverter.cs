/*
 * Maps a value linearly from one Range to another, with overloads for double, float, int and uint
 * and a nullable form of each. Every overload widens to double and calls ConvertInternal, which
 * checks that the value lies in the original range, scales it, and rounds to five decimals. int
 * and uint results are then rounded to whole numbers. A null value comes back as null without any
 * range check.
 */
using System;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public static class RangeConverter
    {
        public static double Convert(Range<double> originalRange, Range<double> newRange, double value)
        {
            return ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value);
        }

        public static double? Convert(Range<double> originalRange, Range<double> newRange, double? value)
        {
            return ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value);
        }

        public static float Convert(Range<float> originalRange, Range<float> newRange, float value)
        {
            return (float)ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value);
        }

        public static float? Convert(Range<float> originalRange, Range<float> newRange, float? value)
        {
            return value == null
                ? null
                : (float)ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value.Value);
        }

        public static int Convert(Range<int> originalRange, Range<int> newRange, int value)
        {
            // Math.Round rounds halves to even: mapping 1 from [0–4] to [0–10] gives 2.5, which
            // becomes 2, while 3 gives 7.5, which becomes 8.
            return (int)Math.Round(ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value), 0);
        }

        public static int? Convert(Range<int> originalRange, Range<int> newRange, int? value)
        {
            return value == null
                ? null
                : (int)Math.Round(ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value.Value), 0);
        }

        public static uint Convert(Range<uint> originalRange, Range<uint> newRange, uint value)
        {
            // uint values convert to double exactly, so the only loss is the final whole-number
            // rounding.
            return (uint)Math.Round(ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value), 0);
        }

        public static uint? Convert(Range<uint> originalRange, Range<uint> newRange, uint? value)
        {
            return value == null
                ? null
                : (uint)Math.Round(ConvertInternal(originalRange.Minimum, originalRange.Maximum, newRange.Minimum, newRange.Maximum, value.Value), 0);
        }

        private static double ConvertInternal(double originalMinimum, double originalMaximum, double newMinimum, double newMaximum, double valueToConvert)
        {
            // Both bounds are inclusive; a value just outside either end throws
            // ArgumentOutOfRangeException rather than being clamped.
            if (valueToConvert < originalMinimum || valueToConvert > originalMaximum)
            {
                throw new ArgumentOutOfRangeException($"{valueToConvert} is not in [{originalMinimum}–{originalMaximum}]");
            }

            // A zero-width original range such as [5–5] would make the ratio divide by zero, so
            // any valid value maps to newMinimum instead.
            if ((originalMaximum - originalMinimum).IsEquivalentTo(0))
            {
                return newMinimum;
            }

            double ratio = (newMaximum - newMinimum) / (originalMaximum - originalMinimum);
            // Example: [0–100] to [0–255] with value 40 gives ratio 2.55 and 0 + 40 × 2.55 = 102;
            // rounding to five decimals trims floating-point noise before any whole-number
            // rounding.
            return Math.Round(newMinimum + ((valueToConvert - originalMinimum) * ratio), 5);
        }

        private static double? ConvertInternal(double originalMinimum, double originalMaximum, double newMinimum, double newMaximum, double? valueToConvert)
        {
            return valueToConvert == null
                ? null
                : ConvertInternal(originalMinimum, originalMaximum, newMinimum, newMaximum, valueToConvert.Value);
        }
    }
}
