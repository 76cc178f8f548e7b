namespace Lantedor.DeviceIntegration.Drivers.Common.Bootstrap
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The builder for <see cref="DriverBootstrapCache"/>.
    /// </summary>
    public class DriverBootstrapCacheBuilder
    {
        private readonly List<DriverInfo> m_driverInfos = new List<DriverInfo>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverBootstrapCacheBuilder"/> class.
        /// </summary>
        public DriverBootstrapCacheBuilder()
        {
        }

        /// <summary>
        /// Used only by WithYamlFile, so every file read produces a new builder.
        /// </summary>
        private DriverBootstrapCacheBuilder(IEnumerable<DriverInfo> driverInfos)
        {
            m_driverInfos.AddRange(driverInfos);
        }

        /// <summary>
        /// Builds the <see cref="DriverBootstrapCache"/>.
        /// </summary>
        /// <returns>The driver bootstrap cache.</returns>
        public DriverBootstrapCache Build()
        {
            // ToDictionary throws ArgumentException when two infos share a DriverId, for example
            // when the same YAML file is added twice. Duplicates therefore fail here, not when the
            // file is added.
            return new DriverBootstrapCache(new DriverBootstrapFactory(m_driverInfos.ToDictionary(di => di.DriverId)));
        }

        /// <summary>
        /// Adds driver bootstrap information to the cache from a specific YAML file.
        /// </summary>
        /// <param name="yamlFilePath">The driver bootstrap YAML file path.</param>
        /// <returns>The driver bootstrap cache builder.</returns>
        public DriverBootstrapCacheBuilder WithYamlFile(string yamlFilePath)
        {
            // This builder's list is never changed. A copy goes into a new builder, so an earlier
            // builder stays reusable. If the file cannot be read, the returned builder holds only
            // the infos already present.
            var allDriverInfos = new List<DriverInfo>(m_driverInfos);
            if (YamlListReader<DriverInfo>.TryReadFile(yamlFilePath, out IEnumerable<DriverInfo> driverInfos))
            {
                allDriverInfos.AddRange(driverInfos);
            }

            return new DriverBootstrapCacheBuilder(allDriverInfos);
        }
    }
}
