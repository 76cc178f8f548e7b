using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Ptz
{
    /// <summary>
    /// Represents the speed of a PTZ movement
    /// </summary>
    public struct Speed : IEquatable<Speed>
    {
        /// <summary>
        /// default(Speed) skips the constructor and holds 0.
        /// </summary>
        private readonly int m_speed;

        /// <summary>
        /// Initializes a new instance of <see cref="Speed"/> structure. Range must be [-100,100]
        /// </summary>
        /// <param name="speed"> Rotation speed in percentage</param>
        public Speed(int speed)
        {
            // Both limits are inclusive, so the minimum and maximum values themselves are
            // accepted.
            if (speed < GenericApiConstraints.Ptz.SpeedLimits.Minimum ||
                speed > GenericApiConstraints.Ptz.SpeedLimits.Maximum)
            {
                throw new ArgumentException(
                    "speed value is out of bound. " +
                    $"Value: {speed}; " +
                    $"Minimum: {GenericApiConstraints.Ptz.SpeedLimits.Minimum}; " +
                    $"Maximum: {GenericApiConstraints.Ptz.SpeedLimits.Maximum}]");

            }

            m_speed = speed;
        }

        /// <summary>
        /// Negative operator.
        /// </summary>
        public static Speed operator -(Speed o)
        {
            // Negation goes back through the constructor, so it throws if the negated value is
            // outside the limits.
            return new Speed(-o.m_speed);
        }

        /// <summary>
        /// Addition operator.
        /// </summary>
        public static Speed operator +(Speed o1, Speed o2)
        {
            // The sum is validated, not clamped. With a maximum of 100, 60 + 60 = 120 throws
            // ArgumentException. Subtraction behaves the same way.
            return new Speed(o1.m_speed + o2.m_speed);
        }

        /// <summary>
        /// Subtraction operator.
        /// </summary>
        public static Speed operator -(Speed o1, Speed o2)
        {
            return new Speed(o1.m_speed - o2.m_speed);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            // Only a boxed Speed gets past this check, so the unboxing cast below cannot fail.
            if (GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((Speed)obj);
        }

        /// <inheritdoc />
        public bool Equals(Speed other)
        {
            return m_speed == other.m_speed;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return m_speed;
        }

        /// <summary>
        /// Converts the speed to integer.
        /// </summary>
        /// <returns>An integer.</returns>
        public int ToInteger()
        {
            return m_speed;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"Speed: {m_speed}";
        }
    }
}
