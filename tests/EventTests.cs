/*
 * Checks that device events have value equality. Two events built from the same source identity
 * and the same content compare equal and hash alike. A different source, a missing detail or a
 * different zone point makes them unequal. It also checks the constructor argument guards and the
 * string names of the Direction and UpdateType enums, including what happens for values outside
 * their members.
 */
using System;
using Lantedor.DeviceIntegration.Drivers.Common.Extensions;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Device events.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// One Guid is shared by the tests, so that GuidIdentity objects built separately wrap the
        /// same value. A fresh Guid, or the parameterless GuidIdentity, is expected to stand for a
        /// different source.
        /// </summary>
        private static readonly Guid s_source = Guid.NewGuid();

        [Fact]
        public void CustomEventsAreEqualWithTheSameSourceAndContent()
        {
            var motion = new CustomEvent(new GuidIdentity(s_source), "Motion", "zone 1");

            Assert.Equal(motion, new CustomEvent(new GuidIdentity(s_source), "Motion", "zone 1"));
            Assert.Equal(motion.GetHashCode(), new CustomEvent(new GuidIdentity(s_source), "Motion", "zone 1").GetHashCode());
            // The parameterless GuidIdentity must not match s_source, so the source identity takes
            // part in equality.
            Assert.NotEqual(motion, new CustomEvent(new GuidIdentity(), "Motion", "zone 1"));
            // Leaving out the third argument must give an unequal event, so the detail string is
            // part of the compared content.
            Assert.NotEqual(motion, new CustomEvent(new GuidIdentity(s_source), "Motion"));
            // The parameter name "name" is asserted too, so renaming the constructor parameter
            // breaks these two checks.
            Assert.Throws<ArgumentException>("name", () => new CustomEvent(new GuidIdentity(s_source), string.Empty));
            Assert.Throws<ArgumentNullException>("name", () => new CustomEvent(new GuidIdentity(s_source), null!));
        }

        [Fact]
        public void PeopleCountEventsAreEqualWithTheSameSourceAndContent()
        {
            // The local factory varies only the source and the count. The name, update type and
            // direction stay fixed, so each assert isolates one field.
            PeopleCountEvent Count(Guid source, uint count) => new PeopleCountEvent(new GuidIdentity(source), "door", UpdateType.Punctual, Direction.In, count);

            Assert.Equal(Count(s_source, 3), Count(s_source, 3));
            Assert.NotEqual(Count(s_source, 3), Count(s_source, 4));
            Assert.NotEqual(Count(s_source, 3), Count(Guid.NewGuid(), 3));
            // The source and name are the same, but Equals must still return false across event
            // types.
            Assert.False(Count(s_source, 3).Equals(new CustomEvent(new GuidIdentity(s_source), "door")));
        }

        [Fact]
        public void TemperatureDetectionRegionsEventsCompareTheirZones()
        {
            TemperatureDetectionRegionsEvent Regions(Guid source, double x) => new TemperatureDetectionRegionsEvent(
                new GuidIdentity(source),
                new[] { new TemperatureDetectionZone(1, new[] { new Point(0, 0), new Point(x, 50.5) }) });

            Assert.Equal(Regions(s_source, 10), Regions(s_source, 10));
            Assert.Equal(Regions(s_source, 10).GetHashCode(), Regions(s_source, 10).GetHashCode());
            // Changing one coordinate of one point in the single zone must break equality, so the
            // comparison reaches into the zones' points.
            Assert.NotEqual(Regions(s_source, 10), Regions(s_source, 20));
            Assert.NotEqual(Regions(s_source, 10), Regions(Guid.NewGuid(), 10));
            Assert.Throws<ArgumentNullException>("temperatureDetectionZones", () => new TemperatureDetectionRegionsEvent(new GuidIdentity(), null!));
        }

        [Fact]
        public void DirectionAndUpdateTypeNames()
        {
            Assert.Equal("Left", Direction.Left.GetString());
            Assert.Equal("Out", Direction.Out.GetString());
            Assert.Equal("Summary", UpdateType.Summary.GetString());
            // Casting 9 gives an undefined member, and GetString is expected to throw
            // NotImplementedException for it.
            Assert.Throws<NotImplementedException>(() => ((Direction)9).GetString());
            Assert.Throws<NotImplementedException>(() => ((UpdateType)9).GetString());
        }
    }
}
