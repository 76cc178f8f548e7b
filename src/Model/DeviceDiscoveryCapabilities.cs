namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides capability information for device discovery sequence.
    /// </summary>
    public sealed partial record DeviceDiscoveryCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceDiscoveryCapabilities"/> class.
        /// </summary>
        /// <param name="isServiceUriSupported">Returns whether service uri is supported for device server discovery.</param>
        /// <param name="isLoginInfoSupported">Returns whether login information is supported for device server discovery.</param>
        /// <param name="isSecureConnectionSupported">Returns whether secure connection is supported for device server discovery.</param>
        /// <param name="isRebootSupported">Returns whether reboot to default is supported for device server discovery.</param>
        /// <param name="isChangeIpSupported">Returns whether IP configuration change is supported for device server discovery.</param>
        /// <param name="isFirmwareUpdateSupported">Returns whether firmware update is supported for device server discovery.</param>
        public DeviceDiscoveryCapabilities(bool isServiceUriSupported, bool isLoginInfoSupported, bool isSecureConnectionSupported, bool isRebootSupported, bool isChangeIpSupported, bool isFirmwareUpdateSupported)
        {
            // This constructor leaves StaticIp and DynamicIp false, and the other constructor
            // leaves these six flags false. No constructor sets both groups, so an instance
            // carries one group or the other. As a record, two instances are equal only when all
            // eight flags match, including the ones left at false.
            IsServiceUriSupported = isServiceUriSupported;
            IsLoginInfoSupported = isLoginInfoSupported;
            IsSecureConnectionSupported = isSecureConnectionSupported;
            IsRebootSupported = isRebootSupported;
            IsChangeIpSupported = isChangeIpSupported;
            IsFirmwareUpdateSupported = isFirmwareUpdateSupported;
        }

        /// <summary>
        /// Gets whether service uri is supported for device server discovery.
        /// </summary>
        public bool IsServiceUriSupported { get; }

        /// <summary>
        /// Gets whether login information is supported for device server discovery.
        /// </summary>
        public bool IsLoginInfoSupported { get; }

        /// <summary>
        /// Gets whether secure connection is supported to be done by the device server.
        /// </summary>
        public bool IsSecureConnectionSupported { get; }

        /// <summary>
        /// Gets whether reboot to default is supported to be done by the device server.
        /// </summary>
        public bool IsRebootSupported { get; }

        /// <summary>
        /// Gets whether IP configuration change is supported for device server discovery.
        /// </summary>
        public bool IsChangeIpSupported { get; }

        /// <summary>
        /// Gets whether firmware update is supported for device server discovery.
        /// </summary>
        public bool IsFirmwareUpdateSupported { get; }
    }
}
