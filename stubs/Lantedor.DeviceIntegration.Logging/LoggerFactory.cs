// Stand-in for the maker's Lantedor.DeviceIntegration.Logging package: only the members that the library calls.
using System;
using System.Linq;

namespace Lantedor.DeviceIntegration.Logging
{
    /// <summary>
    /// Creates loggers that write each trace as one line on the standard error stream.
    /// </summary>
    public static class LoggerFactory
    {
        /// <summary>
        /// Creates a logger for the static members of a class.
        /// </summary>
        public static ILogger CreateClassLogger(Type type) => new Logger(type.Name);

        /// <summary>
        /// Creates a logger for one instance.
        /// </summary>
        public static ILogger CreateInstanceLogger(object instance) => new Logger($"{instance.GetType().Name}#{instance.GetHashCode():x}");

        private sealed class Logger : ILogger
        {
            public Logger(string source)
            {
                Debug = new TraceWriter("DEBUG", source);
                Info = new TraceWriter("INFO", source);
                Warning = new TraceWriter("WARNING", source);
            }

            public ITraceWriter? Debug { get; }

            public ITraceWriter? Info { get; }

            public ITraceWriter? Warning { get; }

            public void Dispose() => Console.Error.Flush();
        }

        private sealed class TraceWriter : ITraceWriter
        {
            private readonly string m_level;
            private readonly string m_source;

            public TraceWriter(string level, string source)
            {
                m_level = level;
                m_source = source;
            }

            public void Trace(string message, params object[] details) => Write(null, message, details);

            public void Trace(Exception exception, string message, params object[] details) => Write(exception, message, details);

            private void Write(Exception? exception, string message, object[] details)
            {
                var line = $"{DateTime.Now:O} {m_level} [{m_source}] {message}";
                if (details.Length > 0)
                {
                    line += " | " + string.Join(" | ", details.Select(detail => detail?.ToString()));
                }

                if (exception != null)
                {
                    line += " | " + exception.GetType().FullName + ": " + exception.Message;
                }

                Console.Error.WriteLine(line.Replace(Environment.NewLine, " "));
            }
        }
    }
}
