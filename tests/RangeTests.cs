using System;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    public class RangeTests
    {
        [Fact]
        public void RangeRejectsMinimumOverMaximumAndAllowsEqualEnds()
        {
            Assert.Throws<ArgumentOutOfRangeException>("minimum", () => new Range<int>(5, 4));
            Assert.True(new Range<int>(4, 4).Contains(4));
        }
    }
}
