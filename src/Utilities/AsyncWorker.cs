/*
 * Starts actions and async functions on the thread pool without waiting for them, so the caller
 * returns at once. Any exception they throw is caught and logged as a warning together with the
 * stack captured at the call site.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public class AsyncWorker : IWorker
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(AsyncWorker));

        private const string ExceptionLogMessage = "An asynchronous operation failed. See details for the exception and origin of work.";

        /// <inheritdoc />
        public void DoWork(Action action)
        {
            // The stack is read here, on the caller's thread, because inside the task it would
            // show only thread-pool frames.
            var callStack = GetCallerCallStack();
            _ = Task.Run(() =>
            {
                try
                {
                    action.Invoke();
                }
                catch (System.Exception ex)
                {
                    s_logger.Warning?.Trace(ex, ExceptionLogMessage, callStack);
                }
            });
        }

        /// <inheritdoc />
        public void DoWork(Func<Task> asyncFunc)
        {
            var callStack = GetCallerCallStack();
            _ = Task.Run(async () =>
            {
                try
                {
                    // Awaiting inside the try also catches failures from the asynchronous part of
                    // the function, not only from its synchronous start.
                    await asyncFunc.Invoke();
                }
                catch (System.Exception ex)
                {
                    s_logger.Warning?.Trace(ex, ExceptionLogMessage, callStack);
                }
            });
        }

        private static string GetCallerCallStack() => $"Caller call stack:{Environment.NewLine}{Environment.StackTrace}";
    }
}
