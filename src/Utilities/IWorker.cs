/*
 * Runs work that is given either as a synchronous action or as an async function.
 */
using System;
using System.Threading.Tasks;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    public interface IWorker
    {
        void DoWork(Action action);

        void DoWork(Func<Task> asyncFunc);
    }
}
