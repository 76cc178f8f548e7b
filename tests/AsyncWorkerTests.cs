/*
 * Checks that AsyncWorker runs plain actions and asynchronous functions on thread-pool threads,
 * and that an exception from either kind ends up in the log instead of escaping from DoWork. The
 * work reports back only through a task completion source or through text written to the standard
 * error stream, so each test waits on one of these with a time limit.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Utilities;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Background work.
    /// </summary>
    public class AsyncWorkerTests
    {
        [Fact]
        public async Task DoWorkRunsActionsAndAsyncFunctionsOnTheThreadPool()
        {
            var worker = new AsyncWorker();
            var action = new TaskCompletionSource<bool>();
            var function = new TaskCompletionSource<bool>();

            worker.DoWork(() => action.SetResult(Thread.CurrentThread.IsThreadPoolThread));
            worker.DoWork(async () =>
            {
                // Yielding first puts the check in the continuation after an await, so the test
                // covers the part of an asynchronous function that runs after its first await, not
                // only its synchronous start.
                await Task.Yield();
                function.SetResult(Thread.CurrentThread.IsThreadPoolThread);
            });

            // WaitAsync turns a signal that never comes into a TimeoutException after ten seconds
            // instead of a hung test.
            Assert.True(await action.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.True(await function.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public async Task AFailingWorkItemIsLoggedNotThrown()
        {
            var worker = new AsyncWorker();
            TextWriter error = Console.Error;
            var log = new StringWriter();
            // The log is captured by redirecting the standard error stream; the synchronized
            // wrapper is needed because pool threads write to it while this thread reads it.
            Console.SetError(TextWriter.Synchronized(log));
            try
            {
                worker.DoWork(() => throw new InvalidOperationException("action failed"));
                worker.DoWork(async () =>
                {
                    await Task.Yield();
                    throw new InvalidOperationException("function failed");
                });

                // Polls up to 100 times at 50 ms each, about five seconds in all, until both
                // messages have arrived.
                for (var wait = 0; wait < 100 && !(log.ToString().Contains("action failed") && log.ToString().Contains("function failed")); wait++)
                {
                    await Task.Delay(50);
                }
            }
            finally
            {
                // Restoring the stream in finally keeps later output out of this writer even when
                // the wait fails.
                Console.SetError(error);
            }

            // The expected text is a warning line from a logger whose source is the AsyncWorker
            // type name; the lines below check that the exception type and message follow it.
            Assert.Contains("WARNING [AsyncWorker] An asynchronous operation failed.", log.ToString());
            Assert.Contains("System.InvalidOperationException: action failed", log.ToString());
            Assert.Contains("System.InvalidOperationException: function failed", log.ToString());
        }
    }
}
