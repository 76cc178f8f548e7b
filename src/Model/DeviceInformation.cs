namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides information about a device.
    /// </summary>
    public sealed class DeviceInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformation"/> class.
        /// </summary>
        /// <param name="manufacturer">The device manufacturer.</param>
        /// <param name="model">The device model.</param>
        /// <param name="name">The device name.</param>
        /// <param name="fwVersion">The device firmware version.</param>
        public DeviceInformation(string manufacturer, string model, string name, string fwVersion)
        {
            // Strings are stored without null checks. The three-argument constructor passes an
            // empty firmware version, so FirmwareVersion is empty rather than null when no version
            // is given.
            Manufacturer = manufacturer;
            Model = model;
            Name = name;
            FirmwareVersion = fwVersion;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformation"/> class.
        /// </summary>
        /// <param name="manufacturer">The device manufacturer.</param>
        /// <param name="model">The device model.</param>
        /// <param name="name">The device name.</param>
        public DeviceInformation(string manufacturer, string model, string name) : this(manufacturer, model, name, string.Empty)
        {
        }

        /// <summary>
        /// Gets the device firmware version.
        /// </summary>
        public string FirmwareVersion { get; }

        /// <summary>
        /// Gets the device manufacturer.
        /// </summary>
        public string Manufacturer { get; }

        /// <summary>
        /// Gets the device model.
        /// </summary>
        public string Model { get; }

        /// <summary>
        /// Gets the device name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Null or empty values print as nothing after the equals sign. A device built without
            // a firmware version, for example, ends in "FirmwareVersion=".
            return
                $"Name={Name}, Manufacturer={Manufacturer}, Model={Model}, FirmwareVersion={FirmwareVersion}";
        }
    }
}
