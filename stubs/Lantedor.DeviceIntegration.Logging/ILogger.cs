// Stand-in for the maker's Lantedor.DeviceIntegration.Logging package: only the members that the library calls.
using System;

namespace Lantedor.DeviceIntegration.Logging
{
    /// <summary>
    /// A logger whose levels are reached as <c>logger.Warning?.Trace(...)</c>; a level that is off is <c>null</c>.
    /// </summary>
    public interface ILogger : IDisposable
    {
        /// <summary>
        /// Gets the debug level writer.
        /// </summary>
        ITraceWriter? Debug { get; }

        /// <summary>
        /// Gets the information level writer.
        /// </summary>
        ITraceWriter? Info { get; }

        /// <summary>
        /// Gets the warning level writer.
        /// </summary>
        ITraceWriter? Warning { get; }
    }

    /// <summary>
    /// Writes the traces of one level.
    /// </summary>
    public interface ITraceWriter
    {
        /// <summary>
        /// Writes a message and its details.
        /// </summary>
        void Trace(string message, params object[] details);

        /// <summary>
        /// Writes an exception, a message and its details.
        /// </summary>
        void Trace(Exception exception, string message, params object[] details);
    }
}
