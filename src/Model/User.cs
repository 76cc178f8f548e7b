using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a device user.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        public User(string username, SecureString password)
        {
            // The SecureString is held by reference and is neither copied nor disposed here, so
            // its lifetime stays with whoever created it.
            Username = username;
            Password = password;
        }

        /// <summary>
        /// Gets the username.
        /// </summary>
        public string Username { get; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        public SecureString Password { get; }
    }
}
