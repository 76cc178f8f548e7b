using System;
using System.Collections.Generic;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a quantifiable measurement/property within a space.
    /// </summary>
    public class Dimension
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Dimension"/> class.
        /// </summary>
        /// <param name="name">Name of the dimension. Cannot be null.</param>
        /// <param name="constraints">Constraints. Cannot be null.</param>
        public Dimension(string name, IEnumerable<IConstraint> constraints)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (constraints == null)
            {
                throw new ArgumentNullException(nameof(constraints));
            }

            Name = name;
            // The sequence is stored as given and enumerated on every CoordinateSpace.Contains
            // call, so a lazy sequence is re-evaluated each time; an empty one places no limit on
            // the dimension.
            Constraints = constraints;
        }

        /// <summary>
        /// The name of the dimension.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The constraints of the dimension.
        /// </summary>
        public IEnumerable<IConstraint> Constraints { get; }
    }
}
