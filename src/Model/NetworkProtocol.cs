using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the network config specific to its protocol.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags", Justification = "This is not a Flag because it make no sense to combine different protocol.")]
    public class NetworkProtocol
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkProtocol"/> class.
        /// </summary>
        /// <param name="protocolType">The <see cref="NetworkProtocol"/> protocol.</param>
        /// <param name="port">The port of the <see cref="NetworkProtocol"/>.</param>
        /// <param name="isEnabled">The enabled status of the <see cref="NetworkProtocol"/>.</param>
        public NetworkProtocol(ProtocolType protocolType, ushort? port, bool? isEnabled)
        {
            // Port and IsEnabled are nullable and stored as passed, so a null stays distinct from
            // port 0 or from false. Readers must test HasValue before using them. All values are
            // fixed once built.
            Port = port;
            ProtocolType = protocolType;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the <see cref="NetworkProtocol"/> type.
        /// </summary>
        public ProtocolType ProtocolType { get; }

        /// <summary>
        /// Gets the <see cref="NetworkProtocol"/> enable state.
        /// </summary>
        public bool? IsEnabled { get; }

        /// <summary>
        /// Gets the <see cref="NetworkProtocol"/> port.
        /// </summary>
        public ushort? Port { get; }
    }
}
