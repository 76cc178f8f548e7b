using System;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a mathematical coordinate space of dimensions.
    /// </summary>
    public class CoordinateSpace
    {
        /// <summary>
        /// Constructs a new instance of <see cref="CoordinateSpace"/>.
        /// </summary>
        /// <param name="dimensions">The dimensions. Cannot be null.</param>
        public CoordinateSpace(Dimension[] dimensions)
        {
            if (dimensions == null)
            {
                throw new ArgumentNullException(nameof(dimensions));
            }

            // The array is kept by reference, so later changes to it change this space.
            Dimensions = dimensions;
        }

        /// <summary>
        /// The dimensions of the <see cref="CoordinateSpace"/>.
        /// </summary>
        public Dimension[] Dimensions { get; }

        /// <summary>
        /// Determines if a <see cref="Vector"/> is considered to be within the bounds of this instance.
        /// </summary>
        /// <param name="vector">The vector to verify.</param>
        /// <returns><see langword="true"/> if within bounds, <see langword="false"/> if not.</returns>
        public bool Contains(Vector vector)
        {
            if (vector == null)
            {
                throw new ArgumentNullException(nameof(vector));
            }

            // A vector with the wrong number of elements is out of bounds, not an error.
            if (vector.Length != Dimensions.Length)
            {
                return false;
            }

            var result = true;

            for (var i = 0; i < Dimensions.Length; i++)
            {
                // Element i is checked only against dimension i; a dimension with no constraints
                // accepts anything. All runs immediately, so capturing i in the lambda holds the
                // current index.
                result &= Dimensions[i].Constraints.All(constraint => constraint.IsSatisfiedBy(vector.Elements[i]));
            }

            return result;
        }
    }
}
