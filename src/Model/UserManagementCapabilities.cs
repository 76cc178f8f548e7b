namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a device user management capabilities.
    /// </summary>
    public sealed class UserManagementCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserManagementCapabilities"/> class.
        /// </summary>
        /// <param name="passwordChangeSupported">Indicates if the device supports the change of credentials or not.</param>
        public UserManagementCapabilities(bool passwordChangeSupported)
        {
            // The single flag is fixed at construction. A changed capability needs a new instance.
            PasswordChangeSupported = passwordChangeSupported;
        }

        /// <summary>
        /// Gets if the camera supports users password change or not.
        /// </summary>
        public bool PasswordChangeSupported { get; }
    }
}
