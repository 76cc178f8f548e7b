namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// Loads and caches all driver bootstraps at runtime.
    /// </summary>
    public sealed class DriverBootstrapCache : IDisposable
    {
        private readonly IDriverBootstrapFactory m_bootstrapFactory;
        /// <summary>
        /// Each value is wrapped in a Lazy so the factory runs at most once per driver id, even
        /// when several threads call Get for the same id at the same time.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, Lazy<IDriverBootstrap>> m_bootstraps =
            new ConcurrentDictionary<Guid, Lazy<IDriverBootstrap>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverBootstrapCache"/> class.
        /// </summary>
        /// <param name="bootstrapFactory">The driver bootstrap factory.</param>
        public DriverBootstrapCache(IDriverBootstrapFactory bootstrapFactory)
        {
            m_bootstrapFactory = bootstrapFactory;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            // Only bootstraps that were already created are disposed. Reading Value on the others
            // would run the factory during disposal. ToList takes a snapshot before any Dispose
            // call runs.
            m_bootstraps.Values
                .Where(lazyBootstrap => lazyBootstrap.IsValueCreated)
                .ToList()
                .ForEach(lazyBootstrap => lazyBootstrap.Value.Dispose());

            m_bootstraps.Clear();
        }

        /// <summary>
        /// Gets the bootstrap for the specified driver.
        /// </summary>
        /// <remarks>
        /// If the bootstrap is already initialized, this instance is returned, otherwise a new instance is created and returned.
        /// </remarks>
        /// <param name="driverId">The driver Id.</param>
        /// <returns>The driver bootstrap.</returns>
        public IDriverBootstrap Get(Guid driverId)
        {
            // A new Lazy is allocated on every call, even on a cache hit. Any Lazy that loses the
            // race is discarded without running the factory. If Create throws,
            // ExecutionAndPublication caches the exception, so later calls for that id rethrow it.
            return m_bootstraps.GetOrAdd(
                driverId,
                new Lazy<IDriverBootstrap>(
                    () => m_bootstrapFactory.Create(driverId),
                    LazyThreadSafetyMode.ExecutionAndPublication)).Value;
        }
    }
}
