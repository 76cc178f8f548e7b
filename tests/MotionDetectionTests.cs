/*
 * Checks the value equality and copy-with methods of the motion detection types. A zone
 * configuration holds an id, boundary points, an optional sensitivity and a threshold. A detection
 * configuration holds an enabled flag and its zones. Also covered are thresholds and the
 * capability records. The With methods return a changed copy and leave the original as it was.
 */
using System;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Motion zones and detection configuration, thresholds, capabilities.
    /// </summary>
    public class MotionDetectionTests
    {
        /// <summary>
        /// The factory varies only the far corner and the sensitivity. The id and Threshold(60, 40)
        /// stay fixed.
        /// </summary>
        private static MotionZoneConfiguration Zone(double corner, Percentage? sensitivity = null) =>
            new MotionZoneConfiguration(1, new[] { new Point(0, 0), new Point(corner, corner) }, sensitivity, new Threshold(60, 40));

        [Fact]
        public void ZonesAndConfigurationsAreEqualWithTheSameBoundariesAndValues()
        {
            var configuration = new MotionDetectionConfiguration(true, new[] { Zone(50.5) });

            Assert.Equal(Zone(50.5), Zone(50.5));
            Assert.Equal(Zone(50.5).GetHashCode(), Zone(50.5).GetHashCode());
            Assert.NotEqual(Zone(50.5), Zone(60));
            // The 80 becomes a Percentage through an implicit conversion, and a set sensitivity
            // differs from none.
            Assert.NotEqual(Zone(50.5), Zone(50.5, 80));
            // A null boundary differs from a point list, while two zones with all members null are
            // equal, so equality handles null members.
            Assert.NotEqual(Zone(50.5), new MotionZoneConfiguration(1, null, null, new Threshold(60, 40)));
            Assert.Equal(new MotionZoneConfiguration(1, null, null, null), new MotionZoneConfiguration(1, null, null, null));

            Assert.Equal(configuration, new MotionDetectionConfiguration(true, new[] { Zone(50.5) }));
            Assert.Equal(configuration.GetHashCode(), new MotionDetectionConfiguration(true, new[] { Zone(50.5) }).GetHashCode());
            Assert.NotEqual(configuration, new MotionDetectionConfiguration(true, new[] { Zone(60) }));
            // Each With method must give the same value as building the configuration directly.
            Assert.Equal(new MotionDetectionConfiguration(false, new[] { Zone(50.5) }), configuration.WithIsEnabled(false));
            Assert.Equal(new MotionDetectionConfiguration(true, new[] { Zone(60) }), configuration.WithMotionZoneConfigs(new[] { Zone(60) }));
        }

        [Fact]
        public void ThresholdRejectsOnBelowOff()
        {
            // Off may be null or equal to on. An on value below off throws, naming "on".
            Assert.Equal(new Threshold(60, null), new Threshold(60, null));
            Assert.Equal(new Threshold(40, 40), new Threshold(40, 40));
            Assert.NotEqual(new Threshold(60, 40), new Threshold(60, null));
            Assert.Throws<ArgumentOutOfRangeException>("on", () => new Threshold(30, 50));
        }

        [Fact]
        public void CapabilitiesCopiesChangeOneValue()
        {
            var zones = new MotionZoneCapabilities(true, true, false, 100, 100);
            var capabilities = new MotionDetectionCapabilities(false, 4, zones);

            MotionDetectionCapabilities copy = capabilities.WithIsSupported(true).WithMaximumMotionZones(8);

            // The zone capabilities instance passes through both copies unchanged.
            Assert.Equal((true, 8u, zones), (copy.IsSupported, copy.MaximumMotionZones, copy.MotionZoneCapabilities));
            // The original keeps IsSupported false after the copies.
            Assert.False(capabilities.IsSupported);
            Assert.Throws<ArgumentNullException>("motionZoneCapabilities", () => capabilities.WithMotionZoneCapabilities(null!));
        }
    }
}
