using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera PTZ pattern.
    /// </summary>
    public sealed class Pattern
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Pattern"/> class.
        /// </summary>
        /// <param name="number">The design number of the <see cref="Pattern"/>.</param>
        public Pattern(uint number)
        {
            // Number is kept as given. Zero is accepted, and no range is checked against
            // PatternCapabilities.
            Number = number;
        }

        /// <summary>
        /// Gets the <see cref="Pattern"/> design number.
        /// </summary>
        public uint Number { get; }
    }
}
