namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a camera preset tour.
    /// </summary>
    public sealed class PresetTour
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PresetTour"/> class.
        /// </summary>
        /// <param name="number">The design number of the <see cref="PresetTour"/>.</param>
        public PresetTour(uint number)
        {
            // Number is kept as given, and no range is checked here against
            // PresetTourCapabilities.
            Number = number;
        }

        /// <summary>
        /// Gets the <see cref="PresetTour"/> design number.
        /// </summary>
        public uint Number { get; }
    }
}
