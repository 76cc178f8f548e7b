using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents the supported values.
    /// </summary>
    /// <typeparam name="T">The type of object.</typeparam>
    public abstract class SupportedValues<T>
        where T : IComparable<T>
    {
        /// <summary>
        /// Gets the supported values.
        /// </summary>
        /// <returns>The list off all supported values.</returns>
        public abstract List<T> GetSupportedValues();

        /// <summary>
        /// Indicates whether or not the values supported are discrete or index by a step.
        /// </summary>
        /// <returns><c>True</c> for discrete values, <c>false</c> for interpolated values.</returns>
        public abstract bool IsDiscreteValues();

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // This goes through Minimum and Maximum, which call the abstract getters. A range of 1
            // to 30 prints "[1 - 30]", and a discrete subclass prints whatever extremes its
            // getters return.
            return $"[{Minimum} - {Maximum}]";
        }

        /// <summary>
        /// Gets the maximum for the supported values.
        /// </summary>
        /// <returns>The maximum value.</returns>
        protected abstract T GetMaximum();

        /// <summary>
        /// Gets the minimum for the supported values.
        /// </summary>
        /// <returns>The minimum value.</returns>
        protected abstract T GetMinimum();

        /// <summary>
        /// Gets the maximum value.
        /// </summary>
        public T Maximum => GetMaximum();

        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        public T Minimum => GetMinimum();
    }
}
