/*
 * Describes supported values as an explicit list rather than a range; the base class's hooks are
 * answered by querying the stored sequence, and GetSupportedValues returns a new list each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Discrete supported values
    /// </summary>
    public class DiscreteSupportedValues<T> : SupportedValues<T> where T : IComparable<T>
    {
        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="discreteValues">A discrete collection</param>
        public DiscreteSupportedValues( IEnumerable<T> discreteValues )
        {
            Guard.ArgumentNotNull( discreteValues, nameof( discreteValues ) );
            // Max and Min below need at least one element, so empty input is refused here.
            Guard.ArgumentNotEmpty( discreteValues, nameof( discreteValues ) );

            m_discreteValues = discreteValues;
        }

        /// <inheritdoc />
        public override bool IsDiscreteValues()
        {
            return true;
        }

        /// <inheritdoc />
        public override List<T> GetSupportedValues()
        {
            return m_discreteValues.ToList();
        }

        /// <inheritdoc />
        protected override T GetMaximum()
        {
            // Order does not matter: values {5, 15, 10} give a maximum of 15 and a minimum of 5.
            return m_discreteValues.Max();
        }

        /// <inheritdoc />
        protected override T GetMinimum()
        {
            return m_discreteValues.Min();
        }

        /// <summary>
        /// Kept as passed in, so a deferred sequence is re-enumerated by every call.
        /// </summary>
        private readonly IEnumerable<T> m_discreteValues;
    }
}
