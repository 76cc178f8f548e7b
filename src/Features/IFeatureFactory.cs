using System;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;
using JetBrains.Annotations;

namespace Lantedor.DeviceIntegration.Drivers.Common.Features
{
    /// <summary>
    /// Provides device feature instances.
    /// </summary>
    public interface IFeatureFactory : IDisposable
    {
        /// <summary>
        /// Creates an instance of type <typeparamref name="TIFeature"/>.
        /// </summary>
        /// <typeparam name="TIFeature">Type of the feature to create.</typeparam>
        /// <param name="token">Token for asynchronous operations cancellation.</param>
        /// <returns>An async task returning the created instance.</returns>
        Task<TIFeature> CreateAsync<TIFeature>([NotNull] CancellationToken token) where TIFeature : IFeature;

        /// <summary>
        /// Creates an instance of type <typeparamref name="TIFeature"/> associated with the given <paramref name="identity"/>.
        /// </summary>
        /// <typeparam name="TIFeature">Type of the feature to create.</typeparam>
        /// <param name="identity">Identity associated with the feature to create.</param>
        /// <param name="token">Token for asynchronous operations cancellation.</param>
        /// <returns>An async task returning the created instance.</returns>
        Task<TIFeature> CreateAsync<TIFeature>([NotNull] Identity identity, CancellationToken token) where TIFeature : IFeature;
    }
}
