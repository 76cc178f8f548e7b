using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Lantedor.DeviceIntegration.Logging;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    /// <summary>
    /// Provides factory method to obtain a delegate that can be used to instanciate a new instance of a class.
    /// </summary>
    public static class FeatureActivator
    {
        private static readonly ILogger s_logger = LoggerFactory.CreateClassLogger(typeof(FeatureActivator));

        /// <summary>
        /// Get the activators from types that are decorated with a <see cref="FeatureImplementationAttribute"/> in the provided <paramref name="assembly"/>.
        /// </summary>
        /// <param name="assembly">The assembly to inspect.</param>
        public static Dictionary<Type, ActivatorFunc> GetFeatureActivators(Assembly assembly)
        {
            var activators = new Dictionary<Type, ActivatorFunc>();

            foreach (var featureImplementation in GetImplementationTypes(assembly))
            {
                Type implementationType = featureImplementation.implementationType;
                Type featureInterface = featureImplementation.featureInterface;

                // A failure for one type is logged and skipped, so the other features are still
                // registered.
                try
                {
                    ActivatorFunc activator = ObjectActivator.GetActivator(implementationType);
                    // Dictionary.Add throws on a duplicate key. A second implementation of the
                    // same interface is logged and dropped, and the first one is kept.
                    activators.Add(featureInterface, activator);
                }
                catch (System.Exception ex)
                {
                    s_logger.Warning?.Trace(ex, $"Exception occured while trying to create feature implementation activator for {implementationType}");
                }
            }

            return activators;
        }

        private static IEnumerable<(Type implementationType, Type featureInterface)> GetImplementationTypes(Assembly assembly)
        {
            // Exceptions from GetTypes surface in the foreach of GetFeatureActivators, outside its
            // try, and are not caught there.
            foreach (Type type in assembly.GetTypes())
            {
                // inherit is true, so an attribute declared on a base class also counts. A type
                // without the attribute yields nothing.
                if (type.GetCustomAttributes(typeof(FeatureImplementationAttribute), true) is FeatureImplementationAttribute[] attributes)
                {
                    foreach (FeatureImplementationAttribute attribute in attributes)
                    {
                        // One pair is yielded per attribute, so a class can be registered for
                        // several interfaces.
                        yield return (type, attribute.FeatureInterface);
                    }
                }
            }
        }
    }
}
