namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides settings specific to the H.264 codec to configure on the device.
    /// </summary>
    public sealed class H264SpecificSettings : MpegSpecificSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="H264SpecificSettings"/> class.
        /// </summary>
        /// <param name="profile">The video profile.</param>
        /// <param name="gopLenth">The group of pictures length.</param>
        /// <param name="bitrateControl">The bitrate control.</param>
        /// <param name="codecOptimization">The codec optimization.</param>
        public H264SpecificSettings(Profile? profile, uint? gopLenth, BitrateControl? bitrateControl, CodecOptimization codecOptimization) 
            : base(profile, gopLenth, bitrateControl, codecOptimization)
        {
        }
    }
}
