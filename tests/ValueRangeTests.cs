/*
 * Tests for Range, RangeConverter, Percentage, NormalizedValue and the Percentage extensions.
 * Conversions are checked for each numeric type and its nullable form, and out-of-range inputs
 * must throw ArgumentOutOfRangeException, often naming a specific parameter.
 */
using System;
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Extensions;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Ranges, range conversion, percentages and normalized values.
    /// </summary>
    public class ValueRangeTests
    {
        [Fact]
        public void RangeRejectsMinimumOverMaximumAndAllowsEqualEnds()
        {
            Assert.Throws<ArgumentOutOfRangeException>("minimum", () => new Range<int>(5, 4));
            Assert.True(new Range<int>(4, 4).Contains(4));
            Assert.False(new Range<int>(0, 4).Contains(5));
        }

        [Fact]
        public void RangeConverterConvertsEachTypeAndRejectsAValueOutsideTheSourceRange()
        {
            // Linear mapping: 0.75 is three quarters of 0..1, and three quarters of -1.5..1.5 is
            // -1.5 + 0.75 * 3 = 0.75.
            Assert.Equal(0.75, RangeConverter.Convert(new Range<double>(0, 1), new Range<double>(-1.5, 1.5), 0.75));
            Assert.Equal(0.75, RangeConverter.Convert(new Range<double>(0, 1), new Range<double>(-1.5, 1.5), (double?)0.75));
            Assert.Null(RangeConverter.Convert(new Range<double>(0, 1), new Range<double>(0, 2), (double?)null));
            Assert.Equal(-0.5f, RangeConverter.Convert(new Range<float>(0, 100), new Range<float>(-1, 1), 25f));
            Assert.Equal(-0.5f, RangeConverter.Convert(new Range<float>(0, 100), new Range<float>(-1, 1), (float?)25f));
            Assert.Equal(-50, RangeConverter.Convert(new Range<int>(0, 100), new Range<int>(-100, 100), 25));
            Assert.Equal(-50, RangeConverter.Convert(new Range<int>(0, 100), new Range<int>(-100, 100), (int?)25));
            // 50 of 0..100 maps to 127.5 in 0..255, and the uint result is 128, so the value is
            // rounded rather than truncated.
            Assert.Equal(128u, RangeConverter.Convert(new Range<uint>(0, 100), new Range<uint>(0, 255), 50u));
            Assert.Null(RangeConverter.Convert(new Range<uint>(0, 100), new Range<uint>(0, 255), (uint?)null));
            // With a source range of zero width, the contained value maps to the target minimum,
            // 7, and no exception is raised.
            Assert.Equal(7u, RangeConverter.Convert(new Range<uint>(3, 3), new Range<uint>(7, 9), 3u));

            Assert.Throws<ArgumentOutOfRangeException>(() => RangeConverter.Convert(new Range<int>(0, 100), new Range<int>(0, 10), 101));
            Assert.Throws<ArgumentOutOfRangeException>(() => RangeConverter.Convert(new Range<double>(0, 1), new Range<double>(0, 10), -0.1));
        }

        [Fact]
        public void PercentageAndNormalizedValueRejectOutOfRangeAndConvertBothWays()
        {
            Assert.Throws<ArgumentOutOfRangeException>("value", () => new Percentage(100.5));
            Assert.Throws<ArgumentOutOfRangeException>("normalizedValue", () => new NormalizedValue(-0.01));
            // With a tolerance of 0.001, 1.1 is still out of range and the check names the value
            // parameter; 1.0000001 lies within the tolerance and is clamped to exactly 1.
            Assert.Throws<ArgumentOutOfRangeException>("value", () => new NormalizedValue(1.1, 0.001));
            Assert.Equal(1, new NormalizedValue(1.0000001, 0.001).Value);

            Assert.Equal(new Percentage(30), new Percentage(new NormalizedValue(0.3)));
            // Percentage converts implicitly from double, and 0.1 + 0.2 and 0.3 must count as one
            // element, so equality and hashing allow small floating errors.
            Assert.Single(new HashSet<Percentage> { 0.1 + 0.2, 0.3 });
            // Round trip over every whole percentage: the normalized value is the percentage
            // divided by 100, and converting back yields an equal Percentage.
            for (var value = 0; value <= 100; value++)
            {
                var percentage = new Percentage(value);
                Assert.Equal(value / 100.0, percentage.Normalized().Value);
                Assert.Equal(percentage, new Percentage(percentage.Normalized()));
            }
        }

        [Fact]
        public void PercentageExtensionConvertsToOtherRanges()
        {
            // 50 percent of 0..255 gives 128, the same result as converting 50 of 0..100 directly.
            Assert.Equal(128u, new Percentage(50).ConvertToRange(new Range<uint>(0, 255)));
            Assert.Equal(-50, ((Percentage?)new Percentage(25)).ToGenericPlusRange(new Range<int>(-100, 100)));
            Assert.Null(((Percentage?)null).ToGenericPlusRange(new Range<int>(-100, 100)));
        }
    }
}
