namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the <see cref="Pattern"/>'s capabilities.
    /// </summary>
    public sealed class PatternCapabilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PatternCapabilities"/> class.
        /// </summary>
        /// <param name="isRunSupported">Indicates if the Run action is supported for <see cref="Pattern"/>.</param>
        /// <param name="isRecordingSupported">Indicates if the Recording action is supported for <see cref="Pattern"/>.</param>
        /// <param name="isClearSupported">Indicates if the Clear action is supported for <see cref="Pattern"/>.</param>
        /// <param name="maximumCount">Indicates the maximum number of <see cref="Pattern"/> supported.</param>
        /// <param name="baseIndex">Indicates the start base index number of <see cref="Pattern"/> supported.</param>
        public PatternCapabilities(bool isRunSupported, bool isRecordingSupported, bool isClearSupported, uint maximumCount, uint baseIndex)
        {
            // Every value is stored as given, with no cross-check. A zero MaximumCount is accepted
            // even when a Run, Recording or Clear flag is true, and BaseIndex is not compared to
            // MaximumCount. Any valid-number range built from BaseIndex and MaximumCount is
            // computed by callers, not here.
            IsRunSupported = isRunSupported;
            IsRecordingSupported = isRecordingSupported;
            IsClearSupported = isClearSupported;
            MaximumCount = maximumCount;
            BaseIndex = baseIndex;
        }

        /// <summary>
        /// Gets the support status of the Clear action for <see cref="Pattern"/>.
        /// </summary>
        public bool IsClearSupported { get; }

        /// <summary>
        /// Gets the support status of the Recording action for <see cref="Pattern"/>.
        /// </summary>
        public bool IsRecordingSupported { get; }

        /// <summary>
        /// Gets the support status of the Run action for <see cref="Pattern"/>.
        /// </summary>
        public bool IsRunSupported { get; }

        /// <summary>
        /// Gets the maximum number of <see cref="Pattern"/> supported.
        /// </summary>
        public uint MaximumCount { get; }

        /// <summary>
        /// Gets the start base index number <see cref="Pattern"/> supported.
        /// </summary>
        public uint BaseIndex { get; }
    }
}
