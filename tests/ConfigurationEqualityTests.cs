/*
 * Checks the value equality of several configuration model classes: two instances built from the
 * same values must be equal, and changing a single value, including setting an optional one to
 * null, must make them differ. Each NotEqual case keeps everything else of the reference instance,
 * so a failure points at the one value that equality ignores. Nested values and lists are built as
 * separate objects, so those cases pass only where equality compares contents rather than
 * references.
 */
using Lantedor.DeviceIntegration.Drivers.Common.Model;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Configurations are equal exactly when all their values are.
    /// </summary>
    public class ConfigurationEqualityTests
    {
        [Fact]
        public void WhiteBalanceComparesModeAndGains()
        {
            var manual = new WhiteBalanceConfiguration(WhiteBalanceMode.Manual, 10, 20);

            Assert.Equal(manual, new WhiteBalanceConfiguration(WhiteBalanceMode.Manual, 10, 20));
            // Both gains change here; the next two cases change one gain, then only the mode.
            Assert.NotEqual(manual, new WhiteBalanceConfiguration(WhiteBalanceMode.Manual, 90, 80));
            Assert.NotEqual(manual, new WhiteBalanceConfiguration(WhiteBalanceMode.Manual, 10, 80));
            Assert.NotEqual(manual, new WhiteBalanceConfiguration(WhiteBalanceMode.Automatic, 10, 20));
            // A null gain is a value of its own and must not match 10.
            Assert.NotEqual(manual, new WhiteBalanceConfiguration(WhiteBalanceMode.Manual, null, 20));
        }

        [Fact]
        public void OtherConfigurationsDifferWhenOneValueDiffers()
        {
            Assert.Equal(new ColorConfiguration(50, 50, 50, 50, 50), new ColorConfiguration(50, 50, 50, 50, 50));
            // Only the fifth value differs, 50 against 51, so the last position counts too.
            Assert.NotEqual(new ColorConfiguration(50, 50, 50, 50, 50), new ColorConfiguration(50, 50, 50, 50, 51));

            Assert.Equal(new MulticastConfiguration("239.0.0.1", 5000, 16), new MulticastConfiguration("239.0.0.1", 5000, 16));
            Assert.NotEqual(new MulticastConfiguration("239.0.0.1", 5000, 16), new MulticastConfiguration("239.0.0.1", 5000, 8));

            // The two server lists are separate arrays with the same name, so this passes only if
            // the lists are compared element by element.
            Assert.Equal(new TimeServerConfiguration(TimeServerProtocol.Ntp, new[] { "ntp.test" }, false, 1), new TimeServerConfiguration(TimeServerProtocol.Ntp, new[] { "ntp.test" }, false, 1));
            // Same length, different host name: the element contents decide.
            Assert.NotEqual(new TimeServerConfiguration(TimeServerProtocol.Ntp, new[] { "ntp.test" }, false, 1), new TimeServerConfiguration(TimeServerProtocol.Ntp, new[] { "time.test" }, false, 1));

            Assert.Equal(new PtzSpeedConfiguration(PtzSpeedMode.Fast, PtzSpeedType.Linear), new PtzSpeedConfiguration(PtzSpeedMode.Fast, PtzSpeedType.Linear));
            Assert.NotEqual(new PtzSpeedConfiguration(PtzSpeedMode.Fast, PtzSpeedType.Linear), new PtzSpeedConfiguration(PtzSpeedMode.Fast, PtzSpeedType.Exponential));

            Assert.Equal(new WideDynamicRangeConfiguration(WideDynamicRangeMode.High), new WideDynamicRangeConfiguration(WideDynamicRangeMode.High));
            // A null mode differs from High, so the optional mode takes part in equality.
            Assert.NotEqual(new WideDynamicRangeConfiguration(WideDynamicRangeMode.High), new WideDynamicRangeConfiguration(null));

            var on = new CodecOptimization(CodecOptimizationMode.On);
            // The second optimization is a new object with the same mode, so the settings compare
            // the nested optimization by value.
            Assert.Equal(new H264SpecificSettings(Profile.Main, 30, BitrateControl.Constant, on), new H264SpecificSettings(Profile.Main, 30, BitrateControl.Constant, new CodecOptimization(CodecOptimizationMode.On)));
            Assert.NotEqual(new H264SpecificSettings(Profile.Main, 30, BitrateControl.Constant, on), new H264SpecificSettings(Profile.Main, 60, BitrateControl.Constant, on));
            // A missing optimization differs from one that is set.
            Assert.NotEqual(new H264SpecificSettings(Profile.Main, 30, BitrateControl.Constant, on), new H264SpecificSettings(Profile.Main, 30, BitrateControl.Constant, null));
            // CodecOptimization itself differs by mode, which the nested comparisons above rely
            // on.
            Assert.NotEqual(on, new CodecOptimization(CodecOptimizationMode.Off));
        }
    }
}
