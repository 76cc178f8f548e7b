using Lantedor.DeviceIntegration.Drivers.Common.Identification;

namespace Lantedor.DeviceIntegration.Drivers.Common.DriverCache
{
    /// <summary>
    /// Provides an interface to perform operations on the unit cache.
    /// </summary>
    /// <typeparam name="T">Cached object type.</typeparam>
    public interface IUnitCache<T>
    {
        /// <summary>
        /// Add or update a cached value associated with the provided identity.
        /// </summary>
        /// <param name="identity">Identity associated with the cached value.</param>
        /// <param name="cachedValue">Cached value.</param>
        void AddOrUpdateIdentityCache(Identity identity, T cachedValue);

        /// <summary>
        /// Try to obtain the cached value associated with the provided identity.
        /// </summary>
        /// <param name="identity">Identity associated with the cached value.</param>
        /// <param name="cachedValue">Cached value.</param>
        /// <returns>
        ///     <c>true</c> if the cached value is successfully obtained; <c>false</c> otherwise.
        /// </returns>
        bool TryGetIdentityCache(Identity identity, out T cachedValue);
    }
}
