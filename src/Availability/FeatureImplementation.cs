/*
 * Pairs a feature's concrete type with the interface it serves and a feature key; only code in
 * this assembly can construct it, and the values are fixed afterwards.
 */
using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Availability
{
    public class FeatureImplementation
    {
        internal FeatureImplementation(Type featureType, Type interfaceType, string featureKey)
        {
            FeatureType = featureType;
            InterfaceType = interfaceType;
            FeatureKey = featureKey;
        }

        public Type FeatureType { get; }

        public Type InterfaceType { get; }

        public string FeatureKey { get; }
    }
}
