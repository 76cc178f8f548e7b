namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides the device geolocation.
    /// </summary>
    public sealed class DeviceGeolocation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceGeolocation"/> class.
        /// </summary>
        public DeviceGeolocation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceGeolocation"/> class.
        /// </summary>
        /// <param name="latitude">The device latitude.</param>
        /// <param name="longitude">The device longitude.</param>
        public DeviceGeolocation(double? latitude, double? longitude)
        {
            // Either coordinate may be null, and the parameterless constructor leaves both null.
            // No range check is applied to either value.
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Gets the device latitude.
        /// </summary>
        public double? Latitude { get; }

        /// <summary>
        /// Gets the device longitude.
        /// </summary>
        public double? Longitude { get; }
    }
}
