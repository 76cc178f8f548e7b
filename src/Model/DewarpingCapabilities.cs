namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides device dewarping capabilities.
    /// </summary>
    public sealed class DewarpingCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DewarpingCapabilities"/> class.
        /// </summary>
        /// <param name="isFisheye">Whether the video source supports dewarping.</param>
        public DewarpingCapabilities(bool isFisheye)
        {
            // This single flag is the whole dewarping description, so there are no further options
            // to carry.
            IsFisheye = isFisheye;
        }

        /// <summary>
        /// Gets whether the video source supports dewarping.
        /// </summary>
        public bool IsFisheye { get; }
    }
}
