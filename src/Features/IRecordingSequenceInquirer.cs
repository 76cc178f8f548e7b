using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Model;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// The DateTime bounds carry no required Kind, so callers should pass both in one consistent
    /// time zone. The result is a read-only collection.
    /// </summary>
    public interface IRecordingSequenceInquirer
        : IFeature
    {
        /// <summary>
        /// Inquires recording sequence from startTime until the endTime,
        /// the sequences should be sorted by SequenceStartTime from earliest to most recent.
        /// </summary>
        /// <param name="startTime">The start time of the query.</param>
        /// <param name="endTime">The end time of the query.</param>
        /// <param name="ct">The cancellation token to be observed.</param>
        Task<IReadOnlyCollection<Sequence>> InquireAsync(DateTime startTime, DateTime endTime, CancellationToken ct);
    }
}
