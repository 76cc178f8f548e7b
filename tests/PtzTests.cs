/*
 * Checks Angle unit conversion, reduction to a base angle, comparison and arithmetic. Checks how a
 * PtzCoordinate is brought into the absolute and relative spaces: pan and tilt are wrapped by
 * whole turns and zoom is clamped. Checks that Speed rejects values and results beyond its limit.
 */
using System;
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Angles, PTZ positions constrained to the generic API spaces, speeds.
    /// </summary>
    public class PtzTests
    {
        [Fact]
        public void AnglesConvertReduceToTheirBaseAndOrder()
        {
            // Precision is 12 decimal places because converting through π introduces rounding.
            Assert.Equal(180, new Angle(Math.PI, AngleUnit.Radian).Degrees, 12);
            Assert.Equal(Math.PI / 2, new Angle(90).Radians, 12);
            // Turn and Gradian throw NotImplementedException, tried with an int and with a double
            // value.
            Assert.Throws<NotImplementedException>(() => new Angle(1, AngleUnit.Turn));
            Assert.Throws<NotImplementedException>(() => new Angle(1.0, AngleUnit.Gradian));

            // -90 reduces to 270 and 720 reduces to 0.
            Assert.Equal(new Angle(270), new Angle(-90).ToBaseAngle());
            Assert.Equal(new Angle(0), Angle.ConvertToBaseAngle(new Angle(720)));
            // 30 and -330 differ by exactly 360, so they are co-terminal. 30 and -30 are not.
            Assert.True(new Angle(30).IsCoTerminal(new Angle(-330)));
            Assert.False(new Angle(30).IsCoTerminal(new Angle(-30)));

            // Comparison and arithmetic use the raw degrees without reduction, so 10 - 20 gives
            // -10, not 350.
            Assert.True(new Angle(10) < new Angle(20));
            Assert.True(new Angle(20) >= new Angle(20));
            Assert.Equal(new Angle(30), new Angle(10) + new Angle(20));
            Assert.Equal(new Angle(-10), new Angle(10) - new Angle(20));
        }

        [Fact]
        public void ConstrainingToTheAbsoluteSpaceWrapsPanAndTiltAndClampsZoom()
        {
            Assert.Equal(PtzCoordinate.Create(10, -170, 100), PtzCoordinate.Create(370, 190, 150).ConstrainToAbsoluteSpace());
            Assert.Equal(PtzCoordinate.Create(350, 160, 1), PtzCoordinate.Create(-10, -200, 0.5).ConstrainToAbsoluteSpace());
            Assert.Equal(PtzCoordinate.Create(90, 45, 2), PtzCoordinate.Create(90, 45, 2).ConstrainToAbsoluteSpace());
            // Coordinates that differ only by rounding must be equal and hash alike.
            Assert.Single(new HashSet<PtzCoordinate> { PtzCoordinate.Create(0.1 + 0.2, 0, 1.1 + 2.2), PtzCoordinate.Create(0.3, 0, 3.3) });
        }

        [Fact]
        public void ConstrainingToTheRelativeSpaceWrapsPanAndTiltAndClampsZoom()
        {
            // Pan and tilt each move by 720 (400 to -320, -400 to 320), so they keep the same
            // direction. Zoom -150 clamps to -100.
            Assert.Equal(PtzCoordinate.Create(-320, 320, -100), PtzCoordinate.Create(400, -400, -150).ConstrainToRelativeSpace());
            Assert.Equal(PtzCoordinate.Create(-30, 30, 50), PtzCoordinate.Create(-30, 30, 50).ConstrainToRelativeSpace());
        }

        [Fact]
        public void SpeedStaysWithinItsLimits()
        {
            Assert.Equal(new Speed(-100), -new Speed(100));
            Assert.Equal(30, (new Speed(50) - new Speed(20)).ToInteger());
            // -100 and 100 are accepted but 101 is not, and the sum 60 + 50 = 110 is rejected the
            // same way.
            Assert.Throws<ArgumentException>(() => new Speed(101));
            Assert.Throws<ArgumentException>(() => new Speed(60) + new Speed(50));
        }
    }
}
