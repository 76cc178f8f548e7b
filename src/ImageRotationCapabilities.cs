using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Indicates the image rotation capabilities.
    /// </summary>
    public class ImageRotationCapabilities
    {
        /// <param name="isSupported">True if the feature is supported; otherwise, false. </param>
        /// <param name="supportedDegrees">The supported rotation angles. </param>
        public ImageRotationCapabilities(bool isSupported, IReadOnlyCollection<Angle> supportedDegrees = null)
        {
            IsSupported = isSupported;

            // A null collection becomes an empty list, so Rotations is never null and callers can
            // enumerate it without checking.
            if (supportedDegrees is null)
            {
                Rotations = new List<Angle>();
                return;
            }

            // The caller's collection is stored by reference, not copied.
            Rotations = supportedDegrees;
        }

        /// <summary>
        /// Gets the value indicating whether the feature is supported.
        /// </summary>
        public bool IsSupported { get; }

        /// <summary>
        /// Gets the collection of the supported rotation angles.
        /// </summary>
        public IReadOnlyCollection<Angle> Rotations { get; }
    }
}
