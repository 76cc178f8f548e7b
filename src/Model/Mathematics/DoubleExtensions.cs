using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Extensions methods for <see cref="double"/>.
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// Relative tolerance of 1e-15, scaled by the larger magnitude of the two values.
        /// </summary>
        private const double Tolerance = 0.000000000000001;

        /// <summary>
        /// Determines if a double is equal to another.
        /// </summary>
        /// <param name="x">The first double.</param>
        /// <param name="y">The second double.</param>
        /// <returns><see langword="true"/> if equal, <see langword="false"/> if not.</returns>
        public static bool IsEquivalentTo(this double x, double y)
        {
            // E.g. x = 1e6 gives epsilon 1e-9. Against 0, epsilon is |y| * 1e-15, so any nonzero y
            // fails.
            var epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * Tolerance;
            return x.IsEquivalentTo(y, epsilon);
        }

        /// <summary>
        /// Determines if a double is equal to another given an epsilon/tolerance.
        /// </summary>
        /// <param name="x">The first double.</param>
        /// <param name="y">The second double.</param>
        /// <param name="epsilon">The epsilon or tolerance for the value comparison.</param>
        /// <returns><see langword="true"/> if equal, <see langword="false"/> if not.</returns>
        public static bool IsEquivalentTo(this double x, double y, double epsilon)
        {
            // NaN on either side makes this false.
            return Math.Abs(x - y) <= epsilon;
        }
    }
}
