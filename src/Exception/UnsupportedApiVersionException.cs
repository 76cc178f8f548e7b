namespace Lantedor.DeviceIntegration.Drivers.Common.Exception
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception thrown when API version is not supported.
    /// </summary>
    [Serializable]
    public class UnsupportedApiVersionException : DriverException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedApiVersionException"/> class.
        /// </summary>
        public UnsupportedApiVersionException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedApiVersionException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public UnsupportedApiVersionException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedApiVersionException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public UnsupportedApiVersionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnsupportedApiVersionException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected UnsupportedApiVersionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
