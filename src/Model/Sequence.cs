using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a playback sequence.
    /// </summary>
    public class Sequence
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Sequence"/> class.
        /// </summary>
        /// <param name="startTime">The start time of the playback sequence. (DateTime max value is 9999/12/31 23:59:59)</param>
        /// <param name="endTime">The end time of the playback sequence. (DateTime max value is 9999/12/31 23:59:59)</param>
        public Sequence(DateTime startTime, DateTime endTime)
        {
            // Start and end are stored as given, and nothing here compares or orders them. Either
            // may be as late as DateTime.MaxValue.
            StartTime = startTime;
            EndTime = endTime;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sequence"/> class.
        /// </summary>
        /// <param name="startTime">The start time of the playback sequence. (DateTime max value is 9999/12/31 23:59:59)</param>
        /// <param name="endTime">The end time of the playback sequence. (DateTime max value is 9999/12/31 23:59:59)</param>
        /// <param name="name">The name of the playback sequence.</param>
        public Sequence(DateTime startTime, DateTime endTime, string name)
        : this(startTime, endTime)
        {
            // This overload chains to the two-argument constructor first, so the times are set
            // before Name. Built through that constructor alone, Name stays null.
            Name = name;
        }

        /// <summary>
        /// Gets the playback sequence start time. (DateTime max value is 9999/12/31 23:59:59)
        /// </summary>
        public DateTime StartTime { get; }

        /// <summary>
        /// Gets the playback sequence end time. (DateTime max value is 9999/12/31 23:59:59)
        /// </summary>
        public DateTime EndTime { get; }

        /// <summary>
        /// Gets the playback sequence name.
        /// </summary>
        public string Name { get; }
    }
}
