namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about GetStatus's "Position" parameter supported capabilities
    /// </summary>
    public sealed class GetPositionCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPositionCapabilities"/> class.
        /// </summary>
        /// <param name="getPanSupported">Indicates if pan values are supported in the position response </param>
        /// <param name="getTiltSupported">Indicates if tilt values are supported in the position response</param>
        /// <param name="getZoomSupported">Indicates if zoom values are supported in the position response</param>
        public GetPositionCapabilities(bool getPanSupported, bool getTiltSupported, bool getZoomSupported)
        {
            // Each axis is reported independently, so a position response may carry any subset of
            // pan, tilt and zoom, including none of them.
            GetPanSupported = getPanSupported;
            GetTiltSupported = getTiltSupported;
            GetZoomSupported = getZoomSupported;
        }

        /// <summary>
        /// Flag that indicates if pan is supported in the get status query of position 
        /// </summary>
        public bool GetPanSupported { get; }

        /// <summary>
        /// Flag that indicates if tilt is supported in the get status query of position
        /// </summary>
        public bool GetTiltSupported { get; }

        /// <summary>
        /// Flag that indicates if zoom is supported in the get status query of position
        /// </summary>
        public bool GetZoomSupported { get; }
    }
}
