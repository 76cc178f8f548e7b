using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the camera playback capabilities.
    /// </summary>
    public sealed class PlaybackCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlaybackCapabilities"/> class.
        /// </summary>
        public PlaybackCapabilities()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlaybackCapabilities"/> class.
        /// </summary>
        /// <param name="playbackSupported">Indicates if the camera supports Playback.</param>
        /// <param name="rtspSupported">Indicates if the camera supports the RTSP playback user data.</param>
        public PlaybackCapabilities(bool playbackSupported, bool rtspSupported)
        {
            // The parameterless constructor leaves both flags at the bool default false, the same
            // as passing (false, false). Only this overload can set them to true.
            PlaybackSupported = playbackSupported;
            RtspSupported = rtspSupported;
        }

        /// <summary>
        /// Gets the camera playback support.
        /// </summary>
        public bool PlaybackSupported { get; }

        /// <summary>
        /// Gets the camera RTSP playback user data support.
        /// </summary>
        public bool RtspSupported { get; }
    }
}
