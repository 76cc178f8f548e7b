// Stand-in for the maker's Lantedor.DeviceIntegration.Protocol.Common package: only the members that the library, the stand-in driver and the example call.
namespace Lantedor.DeviceIntegration.Protocol.Common
{
    /// <summary>
    /// The authentication scheme that a device asks for.
    /// </summary>
    public enum AuthenticationScheme
    {
        /// <summary>
        /// HTTP basic authentication.
        /// </summary>
        Basic,

        /// <summary>
        /// HTTP digest authentication.
        /// </summary>
        Digest
    }
}
