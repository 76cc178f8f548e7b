using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a <see cref="Preset"/>.
    /// </summary>
    public sealed class Preset
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Preset"/> class.
        /// </summary>
        /// <param name="number">The design number of the preset.</param>
        /// <param name="name">The name of the preset.</param>
        public Preset(uint number, string name)
        {
            // Name is stored without a null check and may be null or empty. Number is not checked
            // against PresetCapabilities.BaseIndex or MaximumCount.
            Number = number;
            Name = name;
        }

        /// <summary>
        /// Gets the design name of the <see cref="Preset"/>.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the design number of the <see cref="Preset"/>.
        /// </summary>
        public uint Number { get; }
    }
}
