namespace Lantedor.DeviceIntegration.Drivers.Common.Exception
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// <para>Use this exception when a certificate upload is prohibited because it would exceed the certificate limit.</para>
    /// <para>Please refer to the API documentation of the affected device for the actual number of certificates the device supports.</para>
    /// </summary>
    [Serializable]
    public class TooManyCertificatesException : DriverException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyCertificatesException"/> class.
        /// </summary>
        public TooManyCertificatesException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyCertificatesException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public TooManyCertificatesException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyCertificatesException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public TooManyCertificatesException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyCertificatesException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected TooManyCertificatesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
