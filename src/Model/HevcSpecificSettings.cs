namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides settings specific to the H.265 codec to configure on the device.
    /// </summary>
    public sealed class HevcSpecificSettings : MpegSpecificSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HevcSpecificSettings"/> class.
        /// </summary>
        /// <param name="profile">The video profile.</param>
        /// <param name="gopLenth">The group of pictures length.</param>
        /// <param name="bitrateControl">The bitrate control.</param>
        /// <param name="codecOptimization">The codec optimization.</param>
        public HevcSpecificSettings(Profile? profile, uint? gopLenth, BitrateControl? bitrateControl, CodecOptimization codecOptimization) 
            : base(profile, gopLenth, bitrateControl, codecOptimization)
        {
        }
    }
}
