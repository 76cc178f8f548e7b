namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the <see cref="Preset"/>'s capabilities.
    /// </summary>
    public sealed class PresetCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PresetCapabilities"/> class.
        /// </summary>
        /// <param name="isSupported">Indicates if presets are supported.</param>
        /// <param name="maximumCount">Indicates the maximum number of preset supported.</param>
        /// <param name="isRenameSupported">Indicates if a <see cref="Preset"/> rename is supported.</param>
        /// <param name="baseIndex">Indicates the start base index number of preset, all preset must be under this value + maximumCount.</param>
        public PresetCapabilities(bool isSupported, uint maximumCount, bool isRenameSupported, uint baseIndex)
        {
            // Values are stored unchecked. Under the rule in the BaseIndex docs, BaseIndex 1 with
            // MaximumCount 8 allows preset numbers below 9, that is 1 to 8. A zero MaximumCount
            // allows none, even when IsSupported is true.
            IsSupported = isSupported;
            IsRenameSupported = isRenameSupported;
            MaximumCount = maximumCount;
            BaseIndex = baseIndex;
        }

        /// <summary>
        /// Gets the start base index number preset supported. all preset must be under this value + MaximumCount.
        /// </summary>
        public uint BaseIndex { get; }

        /// <summary>
        /// Gets the support status of rename for <see cref="Preset"/>.
        /// </summary>
        public bool IsRenameSupported { get; }

        /// <summary>
        /// Gets the support status of Presets.
        /// </summary>
        public bool IsSupported { get; }

        /// <summary>
        /// Gets the maximum number of Presets supported.
        /// </summary>
        public uint MaximumCount { get; }
    }
}
