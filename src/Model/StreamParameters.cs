namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Defines the video stream parameter used during video stream query.
    /// </summary>
    public class StreamParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamParameters"/> class.
        /// </summary>
        /// <param name="connectionType">The <see cref="ConnectionType"/>.</param>
        public StreamParameters(ConnectionType connectionType)
            : this(connectionType, StreamMode.Live)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamParameters"/> class.
        /// </summary>
        /// <param name="connectionType">The <see cref="ConnectionType"/>.</param>
        /// <param name="streamMode">The <see cref="StreamMode"/>.</param>
        public StreamParameters(ConnectionType connectionType, StreamMode streamMode)
        {
            // The one-argument constructor chains here with StreamMode.Live, so only this overload
            // can request any other mode. Both values are fixed after construction.
            ConnectionType = connectionType;
            StreamMode = streamMode;
        }

        /// <summary>
        /// Defines the <see cref="ConnectionType"/> including protocol and possibly transport layer aspects.
        /// </summary>
        public ConnectionType ConnectionType { get; }

        /// <summary>
        /// Gets the <see cref="StreamMode"/> used to specify if we are already Live or in Playback.
        /// </summary>
        public StreamMode StreamMode { get; }
    }
}
