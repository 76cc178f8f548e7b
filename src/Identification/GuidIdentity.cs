using System;


namespace Lantedor.DeviceIntegration.Drivers.Common.Identification
{
    /// <summary>
    /// A GUID instance identifier.
    /// </summary>
    public class GuidIdentity : Identity, IEquatable<Identity>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GuidIdentity"/> class with a new random value GUID.
        /// </summary>
        public GuidIdentity() :
            this(Guid.NewGuid())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuidIdentity"/> class with a specified value GUID.
        /// </summary>
        /// <param name="guid">The GUID.</param>
        public GuidIdentity(Guid guid)
        {
            Guid = guid;
        }

        private Guid Guid { get; }

        /// <inheritdoc />
        public bool Equals(Identity other)
        {
            // Only another GuidIdentity can be equal; any other Identity kind gives false.
            if (other is GuidIdentity guidIdentity)
            {
                return Guid.Equals(guidIdentity.Guid);
            }

            return false;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Null and same-reference cases are settled first; every other object goes through the
            // typed Equals above.
            return obj is Identity objWithId && this.Equals(objWithId);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                const int primeA = 13;
                const int primeB = 397;
                // 13 * 397 is the constant 5161; XOR with a constant keeps equal GUIDs on equal
                // hashes, which matches Equals.
                return (primeA * primeB) ^ Guid.GetHashCode();
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"GUID: {Guid}";
        }

        /// <inheritdoc/>
        public IIdentifierBuilder GetIdentifierBuilder(IIdentifierBuilder identifierBuilder)
        {
            return identifierBuilder.WithGuid(Guid);
        }
    }
}
