using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Extensions methods for <see cref="float"/>.
    /// </summary>
    public static class FloatExtensions
    {
        /// <summary>
        /// Relative tolerance of 1e-6, scaled by the larger magnitude of the two values.
        /// </summary>
        private const float Tolerance = 0.000001f;

        /// <summary>
        /// Determines if a float is equal to another.
        /// </summary>
        /// <param name="x">The first float.</param>
        /// <param name="y">The second float.</param>
        /// <returns><see langword="true"/> if equal, <see langword="false"/> if not.</returns>
        public static bool IsEquivalentTo(this float x, float y)
        {
            // E.g. x = 1000 gives epsilon 0.001. Against 0, epsilon is |y| * 1e-6, so any nonzero
            // y fails.
            var epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * Tolerance;
            return x.IsEquivalentTo(y, epsilon);
        }

        /// <summary>
        /// Determines if a float is equal to another given an epsilon/tolerance.
        /// </summary>
        /// <param name="x">The first float.</param>
        /// <param name="y">The second float.</param>
        /// <param name="epsilon">The epsilon or tolerance for the value comparison.</param>
        /// <returns><see langword="true"/> if equal, <see langword="false"/> if not.</returns>
        public static bool IsEquivalentTo(this float x, float y, float epsilon)
        {
            // NaN on either side makes this false.
            return Math.Abs(x - y) <= epsilon;
        }
    }
}
