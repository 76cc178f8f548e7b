namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about HTTPS capabilities
    /// </summary>
    public sealed class HttpsCapabilities
    {
        /// <summary>
        /// Initializes a new instance of <see cref="HttpsCapabilities"/>
        /// </summary>
        /// <param name="isSupported">Whether HTTPS is supported.</param>
        /// <param name="isEnableable">Whether HTTPS is currently enableable.</param>
        public HttpsCapabilities(bool isSupported, bool isEnableable)
        {
            // IsEnableable is separate from IsSupported. A device may support HTTPS yet report
            // that it cannot be enabled at present.
            IsSupported = isSupported;
            IsEnableable = isEnableable;
        }

        /// <summary>
        /// Indicates that HTTPS is supported
        /// </summary>
        public bool IsSupported { get; }
        
        /// <summary>
        /// Indicates that HTTPS can be enabled
        /// </summary>
        public bool IsEnableable { get;  }
    }
}
