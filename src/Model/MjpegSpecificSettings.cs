using Newtonsoft.Json;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides settings specific to the MJPEG codec to configure on the device. MJPEG has no specific settings for now.
    /// </summary>
    public sealed class MjpegSpecificSettings : IVideoCodingSpecificSettings
    {
        /// <summary>
        /// The device does not require any settings, so this property is always true.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => true;

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(IVideoCodingSpecificSettings other)
        {
            // Every MjpegSpecificSettings equals every other, since there are no fields to
            // compare. A null argument fails the type test and returns false.
            return other is MjpegSpecificSettings;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals(obj as IVideoCodingSpecificSettings);
        }

        /// <summary>
        /// Serves as a hash function for this type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="MjpegSpecificSettings"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // A constant hash matches Equals treating all instances as equal.
            return 0;
        }
    }
}
