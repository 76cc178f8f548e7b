using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Implementations define equality through IEquatable and report emptiness through IsEmpty.
    /// </summary>
    public interface IVideoCodingSpecificSettings
        : IEquatable<IVideoCodingSpecificSettings>
    {
        /// <summary>
        /// Value indicating whether the video coding settings are empty.
        /// </summary>
        bool IsEmpty { get; }
    }
}
