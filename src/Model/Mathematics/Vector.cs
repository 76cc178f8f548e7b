using System;
using System.Collections.Generic;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a vector {1*n}
    /// </summary>
    public sealed class Vector : IEquatable<Vector>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Vector"/> class.
        /// </summary>
        /// <param name="n">The number of dimensions.</param>
        public Vector(int n)
        {
            // The length is not validated. Zero gives an empty vector, and a negative n makes the
            // array creation throw.
            Elements = new double[n];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Vector"/> class.
        /// </summary>
        /// <param name="elements">The elements. Cannot be null.</param>
        public Vector(IEnumerable<double> elements)
        {
            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }

            // ToArray copies the sequence, so later changes to the caller's collection do not
            // reach this vector.
            Elements = elements.ToArray();
        }

        /// <summary>
        /// The elements of the <see cref="Vector"/>.
        /// </summary>
        public double[] Elements { get; }

        /// <summary>
        /// The length of the <see cref="Vector"/>.
        /// </summary>
        public int Length => Elements.Length;

        /// <summary>
        /// Gets or sets the element in the vector.
        /// </summary>
        /// <param name="index">The dimension to the element.</param>
        /// <returns>The element in the dimension.</returns>
        public double this[int index]
        {
            // There is no bounds check of its own. An index out of range throws from the array.
            get { return Elements[index]; }
            set { Elements[index] = value; }
        }

        /// <summary>
        /// Determines if <paramref name="left"/> is equal to <paramref name="right"/>
        /// </summary>
        /// <param name="left">The left vector.</param>
        /// <param name="right">The right vector.</param>
        /// <returns><see langword="true"/> if <paramref name="left"/> is equal to <paramref name="right"/>, <see langword="false"/> if not.</returns>
        public static bool operator ==(Vector left, Vector right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Determines if <paramref name="left"/> is different to <paramref name="right"/>
        /// </summary>
        /// <param name="left">The left vector.</param>
        /// <param name="right">The right vector.</param>
        /// <returns><see langword="true"/> if <paramref name="left"/> is different to <paramref name="right"/>, <see langword="false"/> if not.</returns>
        public static bool operator !=(Vector left, Vector right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Multiplies a vector with a matrix {1*n}nxn.
        /// </summary>
        /// <param name="v">The vector. Cannot be null.</param>
        /// <param name="m">The matrix. Cannot be null.</param>
        /// <returns>The result of the product.</returns>
        public static Vector operator *(Vector v, Matrix m)
        {
            // The vector becomes a 1 x n row matrix. The product has a single row, so ToVector can
            // flatten it back.
            return MatrixProduct.Multiply(v.ToMatrix(VectorOrientation.Row), m).ToVector();
        }

        /// <inheritdoc />
        public bool Equals(Vector other)
        {
            // This goes through operator ==, which calls object.Equals. That returns false for a
            // null argument without calling back into this method.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Lengths are compared first, and && stops there, so other.Elements[i] is never
            // indexed past its end. Elements use the IsEquivalentTo tolerance.
            return Length == other.Length && !Elements.Where((x, i) => !x.IsEquivalentTo(other.Elements[i])).Any();
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Vector)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Equal elements may differ within the tolerance of IsEquivalentTo, so only the length is hashed.
            return Length;
        }

        /// <summary>
        /// Converts this <see cref="Vector"/> instance into a <see cref="Matrix"/> instance.
        /// </summary>
        /// <param name="orientation">The orientation of the vector when converting.</param>
        /// <returns>The converted <see cref="Vector"/>.</returns>
        public Matrix ToMatrix(VectorOrientation orientation)
        {
            int matrixRowCount;
            int matrixColumnCount;

            switch (orientation)
            {
                case VectorOrientation.Row:
                    matrixRowCount = 1;
                    matrixColumnCount = Length;
                    break;
                case VectorOrientation.Column:
                    matrixRowCount = Length;
                    matrixColumnCount = 1;
                    break;
                default:
                    // Any orientation other than Row or Column throws rather than producing a
                    // matrix.
                    throw new NotImplementedException($"New {nameof(VectorOrientation)} '{orientation}' not yet supported.");
            }

            // The Matrix constructor rejects a dimension of 0, so converting an empty vector
            // throws ArgumentException.
            var matrix = new Matrix(matrixRowCount, matrixColumnCount);

            for (var i = 0; i < matrixRowCount; i++)
            {
                for (var j = 0; j < matrixColumnCount; j++)
                {
                    // One of i and j is always 0, so i + j is the position along the vector in
                    // either orientation.
                    matrix[i, j] = Elements[i + j];
                }
            }

            return matrix;
        }
    }
}
