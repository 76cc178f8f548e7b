using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Helps the value equality of the model classes.
    /// </summary>
    public static class EquatableHelpers
    {
        /// <summary>
        /// Compares two sequences element by element with each element's <see cref="object.Equals(object)"/>.
        /// </summary>
        /// <param name="first">The first sequence.</param>
        /// <param name="second">The second sequence.</param>
        /// <returns><c>true</c> when both are <c>null</c> or hold equal elements in the same order; otherwise <c>false</c>.</returns>
        public static bool ListEquals<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first is null || second is null)
            {
                return first is null && second is null;
            }

            return first.SequenceEqual(second);
        }
    }
}
