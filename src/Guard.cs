using System;
using System.Collections;

namespace Lantedor.DeviceIntegration.Drivers.Common
{
    /// <summary>
    /// Checks the arguments of public members.
    /// </summary>
    public static class Guard
    {
        /// <summary>
        /// Throws an <see cref="ArgumentNullException"/> when <paramref name="value"/> is <c>null</c>.
        /// </summary>
        /// <param name="value">The argument value.</param>
        /// <param name="parameterName">The argument name.</param>
        public static void ArgumentNotNull(object value, string parameterName)
        {
            if (value is null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }

        /// <summary>
        /// Throws an <see cref="ArgumentNullException"/> when <paramref name="value"/> is <c>null</c>,
        /// or an <see cref="ArgumentException"/> when it is empty.
        /// </summary>
        /// <param name="value">The argument value.</param>
        /// <param name="parameterName">The argument name.</param>
        public static void ArgumentNotNullOrEmptyString(string value, string parameterName)
        {
            ArgumentNotNull(value, parameterName);

            if (value.Length == 0)
            {
                throw new ArgumentException("The string must not be empty.", parameterName);
            }
        }

        /// <summary>
        /// Throws an <see cref="ArgumentException"/> when the collection <paramref name="value"/> has no element.
        /// </summary>
        /// <param name="value">The argument value.</param>
        /// <param name="parameterName">The argument name.</param>
        public static void ArgumentNotEmpty(IEnumerable value, string parameterName)
        {
            if (!value.GetEnumerator().MoveNext())
            {
                throw new ArgumentException("The collection must not be empty.", parameterName);
            }
        }

        /// <summary>
        /// Throws an <see cref="ArgumentOutOfRangeException"/> when <paramref name="value"/> is below <paramref name="minimum"/>
        /// or above <paramref name="maximum"/>; both ends are allowed.
        /// </summary>
        /// <param name="minimum">The smallest allowed value.</param>
        /// <param name="maximum">The largest allowed value.</param>
        /// <param name="value">The argument value.</param>
        /// <param name="parameterName">The argument name.</param>
        public static void ArgumentInRange<T>(T minimum, T maximum, T value, string parameterName) where T : IComparable<T>
        {
            if (value.CompareTo(minimum) < 0 || value.CompareTo(maximum) > 0)
            {
                throw new ArgumentOutOfRangeException(parameterName, value, $"The value must be between {minimum} and {maximum}.");
            }
        }

        /// <summary>
        /// Throws an <see cref="ArgumentOutOfRangeException"/> when <paramref name="value"/> is above <paramref name="limit"/>.
        /// </summary>
        /// <param name="limit">The largest allowed value.</param>
        /// <param name="value">The argument value.</param>
        /// <param name="parameterName">The argument name.</param>
        public static void ArgumentNotOverRange<T>(T limit, T value, string parameterName) where T : IComparable<T>
        {
            if (value.CompareTo(limit) > 0)
            {
                throw new ArgumentOutOfRangeException(parameterName, value, $"The value must not be over {limit}.");
            }
        }
    }
}
