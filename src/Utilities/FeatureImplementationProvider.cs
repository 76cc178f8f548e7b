using System;
using System.Collections.Generic;
using System.Reflection;
using Lantedor.DeviceIntegration.Drivers.Common.Availability;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    /// <summary>
    /// Provides an easy way to get the feature implementation from a given assembly.
    /// </summary>
    public static class FeatureImplementationProvider
    {
        /// <summary>
        /// Get the feature implementations from a given <paramref name="assembly"/>.
        /// </summary>
        /// <remarks>This method iterates through all available types in the provided assembly, and finds the ones that implements a given feature interface, identified by
        /// a given <see cref="FeatureImplementationAttribute"/>.
        /// This allows for easy creation of drivers that provides new methods of instanciation, as well as greater code separation.</remarks>
        /// <param name="assembly">The assembly to search the types of.</param>
        /// <returns>Collection of implemented features.</returns>
        public static IEnumerable<FeatureImplementation> GetFromAssembly(Assembly assembly)
        {
            // The search runs lazily and is repeated each time the result is enumerated.
            foreach (Type type in assembly.GetTypes())
            {
                // Passing true also finds attributes inherited from base classes. A type with
                // several attributes yields one entry for each attribute.
                if (type.GetCustomAttributes(typeof(FeatureImplementationAttribute), true) is FeatureImplementationAttribute[] attributes)
                {
                    foreach (FeatureImplementationAttribute attribute in attributes)
                    {
                        yield return new FeatureImplementation(type, attribute.FeatureInterface, attribute.FeatureKey);
                    }
                }
            }
        }
    }
}
