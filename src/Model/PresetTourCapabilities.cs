namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the <see cref="PresetTour"/>'s capabilities.
    /// </summary>
    public sealed class PresetTourCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PresetTourCapabilities"/> class.
        /// </summary>
        /// <param name="isPresetTourSupported">Indicates if Preset Tours are supported.</param>
        /// <param name="count">Indicates the number of preset tour supported.</param>
        /// <param name="baseIndex">Indicates the start base index number of preset tour, all preset tour must be under this value + count.</param>
        public PresetTourCapabilities(bool isPresetTourSupported, uint count, uint baseIndex)
        {
            // Values are stored unchecked. Under the BaseIndex rule, BaseIndex 0 with Count 4
            // allows tours 0 to 3. Count here plays the role MaximumCount plays in
            // PresetCapabilities.
            IsPresetTourSupported = isPresetTourSupported;
            Count = count;
            BaseIndex = baseIndex;
        }

        /// <summary>
        /// Gets the support status of PresetTours.
        /// </summary>
        public bool IsPresetTourSupported { get; }

        /// <summary>
        /// Gets the number of PresetTours supported.
        /// </summary>
        public uint Count { get; }

        /// <summary>
        /// Gets the start base index number of PresetTours supported. all preset tours must be under this value + Count.
        /// </summary>
        public uint BaseIndex { get; }
    }
}
