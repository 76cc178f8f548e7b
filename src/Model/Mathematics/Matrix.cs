using System;
using System.Linq;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Represents a matrix.
    /// </summary>
    public sealed class Matrix : IEquatable<Matrix>
    {
        /// <summary>
        /// Initializes a new parsed <see cref="Matrix"/>.
        /// </summary>
        /// <param name="rows">The rows.</param>
        /// <param name="columns">The columns.</param>
        public Matrix(int rows, int columns)
        {
            // Both dimensions must be at least 1, so a matrix always holds at least one element.
            if (rows < 1)
            {
                throw new ArgumentException("Row size cannot be smaller than 1.");
            }

            if (columns < 1)
            {
                throw new ArgumentException("Column size cannot be smaller than 1.");
            }

            Rows = rows;
            Columns = columns;

            // Elements are stored row by row: element [r, c] sits at index r * Columns + c. In a
            // 2x3 matrix, [1, 2] is at index 1 * 3 + 2 = 5.
            Elements = new double[Rows * Columns];
        }

        /// <summary>
        /// The number of columns.
        /// </summary>
        public int Columns { get; }

        /// <summary>
        /// The number of rows.
        /// </summary>
        public int Rows { get; }

        /// <summary>
        /// The elements.
        /// </summary>
        private double[] Elements { get; }

        /// <summary>
        /// Gets or sets the value at <paramref name="row"/> and <paramref name="column"/>.
        /// </summary>
        /// <param name="row">The row at which the value is located.</param>
        /// <param name="column">The column at which the value is located.</param>
        /// <returns>The value at <paramref name="row"/> and <paramref name="column"/>.</returns>
        public double this[int row, int column]
        {
            get
            {
                // Each index is checked against its own dimension because the flat index alone
                // would accept wrong pairs. In a 2x3 matrix, [0, 3] would reach index 3, which is
                // [1, 0], without any error.
                if (row < 0 || row >= Rows)
                {
                    throw new ArgumentOutOfRangeException($"Argument {nameof(row)} is out of bounds. [0, {Rows}[");
                }

                if (column < 0 || column >= Columns)
                {
                    throw new ArgumentOutOfRangeException($"Argument {nameof(column)} is out of bounds. [0, {Columns}[");
                }

                return Elements[row * Columns + column];
            }

            set
            {
                if (row < 0 || row >= Rows)
                {
                    throw new ArgumentOutOfRangeException($"Argument {nameof(row)} is out of bounds. [0, {Rows}[");
                }

                if (column < 0 || column >= Columns)
                {
                    throw new ArgumentOutOfRangeException($"Argument {nameof(column)} is out of bounds. [0, {Columns}[");
                }

                Elements[row * Columns + column] = value;
            }
        }

        /// <summary>
        /// Multiplies a vector with a matrix {n*1}nxn.
        /// </summary>
        /// <param name="m">The matrix. Cannot be null.</param>
        /// <param name="v">The vector. Cannot be null.</param>
        /// <returns>The result of the product.</returns>
        public static Vector operator *(Matrix m, Vector v)
        {
            // The vector becomes an n x 1 column matrix. The product has a single column, so
            // ToVector can flatten it back.
            return MatrixProduct.Multiply(m, v.ToMatrix(VectorOrientation.Column)).ToVector();
        }

        /// <summary>
        /// Multiplies two matrices together.
        /// </summary>
        /// <param name="left">The left matrix. Cannot be null.</param>
        /// <param name="right">The right matrix. Cannot be null.</param>
        /// <returns>The product of the matrices.</returns>
        public static Matrix operator *(Matrix left, Matrix right)
        {
            return MatrixProduct.Multiply(left, right);
        }

        /// <summary>
        /// Determines if <paramref name="left"/> is equal to <paramref name="right"/>
        /// </summary>
        /// <param name="left">The left matrix.</param>
        /// <param name="right">The right matrix.</param>
        /// <returns><see langword="true"/> if <paramref name="left"/> is equal to <paramref name="right"/>, <see langword="false"/> if not.</returns>
        public static bool operator ==(Matrix left, Matrix right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Determines if <paramref name="left"/> is different to <paramref name="right"/>
        /// </summary>
        /// <param name="left">The left matrix.</param>
        /// <param name="right">The right matrix.</param>
        /// <returns><see langword="true"/> if <paramref name="left"/> is different to <paramref name="right"/>, <see langword="false"/> if not.</returns>
        public static bool operator !=(Matrix left, Matrix right)
        {
            return !Equals(left, right);
        }

        /// <inheritdoc />
        public bool Equals(Matrix other)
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

            // The dimensions are compared before the elements, so two matrices with six elements,
            // one 2x3 and one 3x2, never compare equal. Elements are matched by position using the
            // IsEquivalentTo tolerance, not exact equality.
            return Columns == other.Columns && Rows == other.Rows && !Elements.Where((x, i) => !x.IsEquivalentTo(other.Elements[i])).Any();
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

            // Only another Matrix can match. Any other type returns false before the cast.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Matrix)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Only the dimensions go into the hash. For a 2x3 matrix: (3 * 397) ^ 2 = 1191 ^ 2 =
            // 1189.
            var initialHashCode = Columns;
            initialHashCode = (initialHashCode * 397) ^ Rows;

            // Equal elements may differ within the tolerance of IsEquivalentTo, so only the dimensions are hashed.
            return initialHashCode;
        }

        /// <summary>
        /// Converts this instance into a <see cref="Vector"/> instance.
        /// </summary>
        /// <returns>The converted value.</returns>
        public Vector ToVector()
        {
            // Only a 1 x n or n x 1 matrix can convert, including 1 x 1. Anything wider in both
            // directions throws.
            if (Rows != 1 && Columns != 1)
            {
                throw new InvalidOperationException($"Cannot convert a matrix {Rows}x{Columns} into a vector.");
            }

            var vector = new Vector(Math.Max(Rows, Columns));

            for (var i = 0; i < Rows; i++)
            {
                for (var j = 0; j < Columns; j++)
                {
                    // One of i and j is always 0, so i + j walks along the single dimension larger
                    // than 1. In a 3x1 matrix, [2, 0] goes to vector index 2.
                    vector[i + j] = this[i, j];
                }
            }

            return vector;
        }
    }
}
