using System.IO;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Provides the Firmware Update command details.
    /// </summary>
    public sealed class FirmwareUpdateCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareUpdateCommand"/> class.
        /// </summary>
        /// <param name="fileStream">The firmware file stream.</param>
        public FirmwareUpdateCommand(Stream fileStream)
        {
            // Null is rejected. The stream is kept without being read, copied or disposed by this
            // class.
            Guard.ArgumentNotNull(fileStream, nameof(fileStream));

            FileStream = fileStream;
        }

        /// <summary>
        /// Gets the firmware file stream.
        /// </summary>
        public Stream FileStream { get; }
    }
}
