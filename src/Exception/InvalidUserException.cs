namespace Lantedor.DeviceIntegration.Drivers.Common.Exception
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception thrown when user is not authorized.
    /// </summary>
    [Serializable]
    public sealed class InvalidUserException : DriverException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidUserException"/> class.
        /// </summary>
        public InvalidUserException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidUserException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public InvalidUserException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidUserException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public InvalidUserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidUserException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        private InvalidUserException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
