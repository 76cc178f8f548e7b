using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Identification
{
    /// <summary>
    /// Smart ID wrapper around a guid.
    /// </summary>
    public interface Identity
        : IEquatable<Identity>
    {
        /// <summary>
        /// Takes a builder and returns one, so calls chain like IIdentifierBuilder's methods.
        /// </summary>
        IIdentifierBuilder GetIdentifierBuilder(IIdentifierBuilder identifierBuilder);
    }
}
