/*
 * Wraps another feature factory so that features implementing ILastingFeature are created once per
 * identity and then reused, while every other request is forwarded unchanged. Lasting features are
 * kept as identity/feature pairs in a list. A later request with an equal identity returns the
 * stored object if that object satisfies the requested type. Nothing here removes entries, so
 * stored features stay referenced for the factory's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lantedor.DeviceIntegration.Drivers.Common.Features;
using Lantedor.DeviceIntegration.Drivers.Common.Features.LastingFeatures;
using Lantedor.DeviceIntegration.Drivers.Common.Identification;


namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Decorator Feature Factory to make ILastingFeature behave as singleton
    /// </summary>
    public sealed class LastingFeatureFactory : IFeatureFactory
    {
        private readonly IFeatureFactory m_featureFactory;

        private readonly IList<(Identity, ILastingFeature)> m_lastingFeatures;

        public LastingFeatureFactory(IFeatureFactory featureFactory)
        {
            Guard.ArgumentNotNull(featureFactory, nameof(featureFactory));

            m_featureFactory = featureFactory;

            m_lastingFeatures = new List<(Identity, ILastingFeature)>();
        }

        public void Dispose()
        {
            // Only the wrapped factory is disposed; the stored lasting features are not disposed
            // here.
            m_featureFactory.Dispose();
        }

        public Task<TIFeature> CreateAsync<TIFeature>(CancellationToken token) where TIFeature : IFeature
        {
            // Requests without an identity skip the cache, even for lasting feature types.
            return m_featureFactory.CreateAsync<TIFeature>(token);
        }

        public async Task<TIFeature> CreateAsync<TIFeature>(Identity identity, CancellationToken token) where TIFeature : IFeature
        {
            if (IsLastingFeature<TIFeature>())
            {
                return await GetLastingFeatureAsync<TIFeature>(identity, token);
            }

            return await m_featureFactory.CreateAsync<TIFeature>(identity, token);
        }

        private static bool IsLastingFeature<TIFeature>()
        {
            // The test is on the requested type, not on the created object: asking for an
            // interface that does not extend ILastingFeature skips caching even when the returned
            // object implements it.
            return typeof(ILastingFeature).IsAssignableFrom(typeof(TIFeature));
        }

        private async Task<TIFeature> GetLastingFeatureAsync<TIFeature>(Identity identity, CancellationToken token) where TIFeature : IFeature
        {
            TIFeature lastingFeature;

            if (IsAlreadyExistingLastingFeature<TIFeature>(identity))
            {
                // Matching uses "is TIFeature", so a stored feature can be returned for any
                // requested interface it implements, not only for the type it was first created
                // under.
                lastingFeature = (TIFeature)m_lastingFeatures.FirstOrDefault(x => x.Item1.Equals(identity) && x.Item2 is TIFeature).Item2;
            }
            else
            {
                lastingFeature = await m_featureFactory.CreateAsync<TIFeature>(identity, token);
                StoreLastingFeature(identity, lastingFeature);
            }

            return lastingFeature;
        }

        private bool IsAlreadyExistingLastingFeature<TIFeature>(Identity identity)
        {
            return m_lastingFeatures.Any(x => x.Item1.Equals(identity) && x.Item2 is TIFeature);
        }

        private void StoreLastingFeature<TIFeature>(Identity identity, TIFeature feature)
        {
            m_lastingFeatures.Add((identity, (ILastingFeature)feature));
        }
    }
}
