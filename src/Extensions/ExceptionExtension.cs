namespace Lantedor.DeviceIntegration.Drivers.Common.Extensions
{
    using System;

    /// <summary>
    /// Provide some extra functionality to the basic <see cref="Exception"/> class.
    /// </summary>
    public static class ExceptionExtension
    {
        /// <summary>
        /// Gets the deepest <see cref="Exception"/> in the chain.
        /// </summary>
        /// <param name="ex">The base exception.</param>
        /// <returns>The deepest <see cref="Exception"/> in the chain.</returns>
        public static Exception GetDeepestException(this Exception ex)
        {
            // The input is returned when there is no inner exception. A null input throws
            // NullReferenceException in the loop check. Only InnerException is followed, so the
            // remaining inner exceptions of an AggregateException are skipped.
            Exception deepest = ex;

            // Follow the exception chain all the way to the root.
            while (deepest.InnerException != null)
            {
                deepest = deepest.InnerException;
            }

            return deepest;
        }
    }
}
