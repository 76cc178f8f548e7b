using System;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Defines a class-level attribute to specify a custom feature implementation of a given feature interface.
    /// Should be used when defining a custom factory because the FeatureFactory is defined from the DriverMetadata class that is defined by an external producer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public class FeatureImplementationAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple lets one class declare several interfaces, or one interface under
        /// different keys. Inherited is false, so derived classes must repeat the attribute.
        /// Neither argument is validated.
        /// </summary>
        public FeatureImplementationAttribute(Type featureInterface, string featureKey)
        {
            FeatureInterface = featureInterface;
            FeatureKey = featureKey;
        }

        /// <summary>
        /// An empty key marks an implementation registered without a key.
        /// </summary>
        public FeatureImplementationAttribute(Type featureInterface) : this(featureInterface, string.Empty)
        {
        }

        public Type FeatureInterface { get; }

        public string FeatureKey { get; }
    }
}
