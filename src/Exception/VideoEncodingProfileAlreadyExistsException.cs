namespace Lantedor.DeviceIntegration.Drivers.Common.Exception
{
    using System;
    using System.Runtime.Serialization;
    using Lantedor.DeviceIntegration.Drivers.Common.Identification;

    /// <summary>
    /// Use this exception when trying to create a new video encoding profile in a device.
    /// </summary>
    /// <example>
    /// If the number of configurable profiles is full, throw this exception when any new video encoding.
    /// profile is to be created.
    /// </example>
    [Serializable]
    public class VideoEncodingProfileAlreadyExistsException : DriverException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfileAlreadyExistsException"/> class.
        /// </summary>
        /// <param name="videoEncodingProfileIdentity">The identity of the video encoding profile that already exists.</param>
        public VideoEncodingProfileAlreadyExistsException(Identity videoEncodingProfileIdentity)
            : this($"Unable to create video encoding profile {videoEncodingProfileIdentity}")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfileAlreadyExistsException"/> class.
        /// </summary>
        public VideoEncodingProfileAlreadyExistsException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfileAlreadyExistsException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public VideoEncodingProfileAlreadyExistsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfileAlreadyExistsException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public VideoEncodingProfileAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoEncodingProfileAlreadyExistsException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected VideoEncodingProfileAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
