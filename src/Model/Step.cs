using System;
using System.Diagnostics.CodeAnalysis;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model
{
    /// <summary>
    /// Represents a step in a cyclic list.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint", Justification = "This is not related a data type but a field name.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "This is not related a data type but a field name.")]
    public struct Step : IEquatable<Step>, IComparable<Step>
    {
        /// <summary>
        /// This is a 1-based position in a cyclic list, per ToIndex. default(Step) holds 0.
        /// </summary>
        private readonly uint m_step;

        /// <summary>
        /// Initializes a new instance or the <see cref="Step"/> class using the specified step.
        /// </summary>
        /// <param name="step">A step in a cyclic list.</param>
        public Step(uint step)
        {
            m_step = step;
        }

        /// <summary>
        /// An implicit conversion method that returns a step instance containing a value initialized to the specified input <see cref="uint"/> value.
        /// </summary>
        /// <param name="value">The value of the step.</param>
        public static implicit operator Step(uint value)
        {
            // The conversion is implicit so that plain uint values act as steps, for example step
            // + 1. The reverse conversion needs an explicit cast.
            return new Step(value);
        }

        /// <summary>
        /// An explicit conversion method that returns the value of the specified <see cref="Step"/> as <see cref="uint"/>
        /// </summary>
        /// <param name="step">The <see cref="Step"/> used for conversion.</param>
        public static explicit operator uint(Step step)
        {
            return step.m_step;
        }

        /// <summary>
        /// Addition operator.
        /// </summary>
        /// <param name="o1">The first operands.</param>
        /// <param name="o2">The second operand.</param>
        /// <returns>The sum of the values of the two operands.</returns>
        public static Step operator +(Step o1, Step o2)
        {
            // This is plain uint addition. The sum is not reduced modulo any list length.
            return new Step(o1.m_step + o2.m_step);
        }

        /// <summary>
        /// Substraction operator.
        /// </summary>
        /// <param name="o1">The first operands.</param>
        /// <param name="o2">The second operand.</param>
        /// <returns>The resulting value of subtracting the second operand value from the first operand value.</returns>
        public static Step operator -(Step o1, Step o2)
        {
            // This check keeps a step from going below zero. Step 2 minus Step 5 throws
            // InvalidOperationException, while 5 minus 5 gives Step 0.
            if (o2.m_step > o1.m_step)
            {
                throw new InvalidOperationException("Substracting these 2 Step would result in a negative index, which is impossible.");
            }

            return new Step(o1.m_step - o2.m_step);
        }

        /// <summary>
        /// Multiplies operator.
        /// </summary>
        /// <param name="o1">The first operands.</param>
        /// <param name="o2">The second operand.</param>
        /// <returns>The resulting value of multiplying the second operand value from the first operand value.</returns>
        public static Step operator *(Step o1, Step o2)
        {
            return new Step(o1.m_step * o2.m_step);
        }

        /// <summary>
        /// Divides operator.
        /// </summary>
        /// <param name="o1">The first operands.</param>
        /// <param name="o2">The second operand.</param>
        /// <returns>The resulting value of dividing the second operand value from the first operand value.</returns>
        public static Step operator /(Step o1, Step o2)
        {
            // Integer division truncates, so 7 / 2 gives Step 3. A zero divisor throws
            // DivideByZeroException.
            return new Step(o1.m_step / o2.m_step);
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is Equal to the right <see cref="Step"/>.
        /// </summary>
        public static bool operator ==(Step left, Step right)
        {
            // Equality and all ordering operators compare the raw value, in line with Equals,
            // CompareTo and GetHashCode.
            return left.Equals(right);
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is not Equal to the right <see cref="Step"/>.
        /// </summary>
        public static bool operator !=(Step left, Step right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is Greater than the right <see cref="Step"/>.
        /// </summary>
        public static bool operator >(Step left, Step right)
        {
            return left.m_step > right.m_step;
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is Lesser than the right <see cref="Step"/>.
        /// </summary>
        public static bool operator <(Step left, Step right)
        {
            return left.m_step < right.m_step;
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is Lesser or Equal to the right <see cref="Step"/>.
        /// </summary>
        public static bool operator <=(Step left, Step right)
        {
            return left.m_step <= right.m_step;
        }

        /// <summary>
        /// Indicates if the left <see cref="Step"/> is Greater or Equal to the right <see cref="Step"/>.
        /// </summary>
        public static bool operator >=(Step left, Step right)
        {
            return left.m_step >= right.m_step;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>True</c> if the specified object is equal to the current object or <c>false</c> otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            // Only a boxed Step matches here. A boxed uint with the same value is not equal, even
            // though uint converts implicitly to Step.
            if (obj is Step index)
            {
                return Equals(index);
            }

            return false;
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            return m_step.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with the current object.</param>
        /// <returns><c>True</c> if the specified instances are equal, <c>false</c> otherwise.</returns>
        public bool Equals(Step other)
        {
            return m_step == other.m_step;
        }

        /// <inheritdoc />
        public int CompareTo(Step other)
        {
            return m_step.CompareTo(other.m_step);
        }

        /// <summary>
        /// Converts the <see cref="Step"/> (1 as the lowest index value) to an index value (0 as the lowest index value) for zero-based collections.
        /// </summary>
        /// <returns>The index value for the current <see cref="Step"/>.</returns>
        public int ToIndex()
        {
            // This shifts a 1-based step to a 0-based index: Step 1 gives 0 and Step 3 gives 2.
            // Step 0, including default(Step), gives -1.
            return (int)m_step - 1;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Prints the raw value, for example "Step #3".
            return $"Step #{m_step}";
        }
    }
}
