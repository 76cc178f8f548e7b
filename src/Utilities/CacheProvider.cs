using System;
using System.Collections.Generic;
using System.Reflection;
using Lantedor.DeviceIntegration.Drivers.Common.DriverCache;

namespace Lantedor.DeviceIntegration.Drivers.Common.Utilities
{
    /// <summary>
    /// Provides factory method to obtain an instance of a class.
    /// </summary>
    public static class CacheProvider
    {
        /// <summary>
        /// Get the types that needs a cache.
        /// </summary>
        /// <param name="assembly">The assembly to inspect.</param>
        /// <returns>The types.</returns>
        public static IEnumerable<Type> GetFromAssembly(Assembly assembly)
        {
            // GetTypes runs lazily on first enumeration and throws if some types in the assembly
            // cannot be loaded.
            foreach (Type type in assembly.GetTypes())
            {
                Type[] interfaces = type.GetInterfaces();
                foreach (Type interfaceType in interfaces)
                {
                    // A type is yielded once for each IUnitCache<> construction it implements, so
                    // the results can contain duplicates.
                    if (interfaceType.IsGenericType && interfaceType.GetGenericTypeDefinition() == typeof(IUnitCache<>))
                    {
                        yield return type;
                    }
                }
            }
        }
    }
}
