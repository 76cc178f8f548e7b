using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Identification
{
    /// <summary>
    /// Represents a way to build a unique identifier based on multiple criteria.
    /// </summary>
    public interface IIdentifierBuilder
    {
        /// <summary>
        /// Builds a new guid based on the configured parameters.
        /// </summary>
        Guid Build();

        /// <summary>
        /// Adds a parent identity to seed the guid with. This gives an identifier a notion of being a sub-identifier of the seed.
        /// </summary>
        /// <param name="parentIdentity">The seed.</param>
        IIdentifierBuilder WithParent(Identity parentIdentity);

        /// <summary>
        /// Adds a MAC address to seed the guid with.
        /// </summary>
        IIdentifierBuilder WithMacAddress(MacAddress macAddress);

        /// <summary>
        /// Adds a video source number.
        /// </summary>
        IIdentifierBuilder WithVideoSource(uint number);

        /// <summary>
        /// Adds a video encoding profile number.
        /// </summary>
        IIdentifierBuilder WithVideoEncodingProfile(uint number);

        /// <summary>
        /// Adds a ptz motor number.
        /// </summary>
        IIdentifierBuilder WithPtzMotor(uint number);

        /// <summary>
        /// Adds an output pin number.
        /// </summary>
        IIdentifierBuilder WithOutputPinNumber(uint number);

        /// <summary>
        /// Adds an input pin number.
        /// </summary>
        IIdentifierBuilder WithInputPinNumber(uint number);

        /// <summary>
        /// Adds an audio output number.
        /// </summary>
        IIdentifierBuilder WithAudioOutputNumber(uint number);

        /// <summary>
        /// Adds an audio source number.
        /// </summary>
        IIdentifierBuilder WithAudioSourceNumber(uint number);

        /// <summary>
        /// Adds an external ID to seed the guid with.
        /// </summary>
        IIdentifierBuilder WithExternalId(string externalId);

        /// <summary>
        /// Adds an entity type to seed the identifier with.
        /// </summary>
        IIdentifierBuilder WithEntityType(EntityType type);

        /// <summary>
        /// Adds an entity number to seed the identifier with.
        /// </summary>
        IIdentifierBuilder WithEntityNumber(uint number);

        /// <summary>
        /// Adds a metadata profile type to seed the identifier with.
        /// </summary>
        IIdentifierBuilder WithMetadataProfileType(uint type);

        /// <summary>
        /// Adds a view number to seed the identifier with.
        /// </summary>
        IIdentifierBuilder WithViewNumber(ZeroBasedIndex viewNumber);

        /// <summary>
        /// Adds a guid to the base seed string.
        /// </summary>
        IIdentifierBuilder WithGuid(Guid guid);
    }
}
