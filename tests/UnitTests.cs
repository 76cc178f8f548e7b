/*
 * Unit tests for the small value types of the model: one- and zero-based indices, steps and
 * bounded steps, resolutions parsed from text, and frequencies. Each test builds values directly,
 * checks arithmetic, conversion and comparison results, and expects an exception wherever a value
 * would leave its allowed range.
 */
using System;
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Indices, steps, resolutions, frequencies.
    /// </summary>
    public class UnitTests
    {
        [Fact]
        public void IndicesConvertAndKeepTheirLowerBound()
        {
            // Built through an implicit conversion from int; converting to zero-based subtracts
            // one, so 3 becomes 2.
            OneBasedIndex third = 3;

            Assert.Equal(new ZeroBasedIndex(2), third.ToZeroBased());
            Assert.Equal(2u, third.ToZeroBased().ToUInt());
            Assert.Equal(new OneBasedIndex(5), third + 2);
            Assert.True(third > new OneBasedIndex(1));
            Assert.False(new OneBasedIndex(1).Equals(new ZeroBasedIndex(1)));
            Assert.Throws<ArgumentException>(() => new OneBasedIndex(0));
            Assert.Throws<ArgumentException>(() => new ZeroBasedIndex(-1));
            // 3 - 3 would give 0, below the one-based lower bound, so subtraction throws just as
            // the constructor does.
            Assert.Throws<ArgumentException>(() => third - 3);
        }

        [Fact]
        public void StepArithmetic()
        {
            Step five = 5;

            Assert.Equal(new Step(7), five + 2);
            Assert.Equal(new Step(3), five - 2);
            Assert.Equal(new Step(10), five * 2);
            Assert.Equal(new Step(2), five / 2);
            // Step 5 maps to index 4, one below the step number.
            Assert.Equal(4, five.ToIndex());
            Assert.Throws<InvalidOperationException>(() => five - 6);
        }

        [Fact]
        public void BoundedStepStopsAtItsBounds()
        {
            // Range 1 to 3, starting at 2: one increment reaches the upper bound and a second
            // throws; two decrements reach 1 and a third throws.
            var step = new BoundedStep(new Range<Step>(1, 3), 2);

            step.Increment();
            Assert.Equal(new Step(3), step.CurrentStep);
            Assert.Throws<InvalidOperationException>(() => step.Increment());
            step.Decrement();
            step.Decrement();
            Assert.Equal(new Step(1), step.CurrentStep);
            Assert.Throws<InvalidOperationException>(() => step.Decrement());
            Assert.Throws<ArgumentOutOfRangeException>("currentStep", () => new BoundedStep(new Range<Step>(1, 3), 4));
        }

        [Fact]
        public void ResolutionParsesAndFormats()
        {
            var resolution = new Resolution("1920x1080");

            Assert.Equal(new Resolution(1920, 1080), resolution);
            Assert.Equal("1920x1080", resolution.ToString());
            Assert.NotEqual(new Resolution(1920, 1080, VideoStandard.Pal), resolution);
            Assert.Throws<FormatException>(() => new Resolution("1920"));
            Assert.Throws<FormatException>(() => new Resolution("widexhigh"));
        }

        [Fact]
        public void FrequencyConvertsAndCompares()
        {
            Assert.Equal(2.5, new Frequency(2500).ToKilo());
            Assert.True(new Frequency(50) < new Frequency(60));
            // 0.1 + 0.2 is not exactly 0.3 as a double, so both equality and hashing must tolerate
            // that difference for the set to hold a single item.
            Assert.True(new Frequency(0.1 + 0.2) == new Frequency(0.3));
            Assert.Single(new HashSet<Frequency> { new Frequency(0.1 + 0.2), new Frequency(0.3) });
        }
    }
}
