using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// <see cref="IConstraint"/> on the type of an object.
    /// </summary>
    public class TypeConstraint : IConstraint
    {
        private readonly Type m_objectType;

        /// <summary>
        /// Constructs a new instance of <see cref="TypeConstraint"/>.
        /// </summary>
        /// <param name="objectType">Restricted object type.</param>
        public TypeConstraint(Type objectType)
        {
            if (objectType == null)
            {
                throw new ArgumentNullException(nameof(objectType));
            }

            m_objectType = objectType;
        }

        /// <inheritdoc />
        public bool IsSatisfiedBy(object obj)
        {
            // Exact runtime type match: a derived type, or a boxed int against typeof(long),
            // fails. obj must not be null.
            return m_objectType == obj.GetType();
        }
    }
}
