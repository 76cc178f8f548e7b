using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a supported values where every unsigned integer values are supported between a minimum and a maximum.
    /// </summary>
    public class UnsignedIntegerRangeSupportedValues : RangeSupportedValues<uint>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnsignedIntegerRangeSupportedValues"/> class.
        /// </summary>
        /// <param name="minimum">The minimum value supported.</param>
        /// <param name="maximum">The maximum value supported.</param>
        public UnsignedIntegerRangeSupportedValues(uint minimum, uint maximum)
            : base(minimum, maximum)
        {
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns>All the values in the range specified.</returns>
        public override List<uint> GetSupportedValues()
        {
            // The base constructor ensures Minimum <= Maximum, so the subtraction does not go
            // below zero. For example, minimum 3 and maximum 5 give count 3 and the list 3, 4, 5.
            return GetRange(Minimum, Maximum - Minimum + 1).ToList();
        }

        private static IEnumerable<uint> GetRange(uint start, uint count)
        {
            // This lazily yields start, start + 1, and so on for count values. ToList above
            // materializes them all, so a wide range builds a large list.
            for (var i = 0U; i < count; ++i)
            {
                yield return start + i;
            }
        }
    }
}
