using System;

namespace Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics
{
    /// <summary>
    /// Computes products of matrices.
    /// </summary>
    internal static class MatrixProduct
    {
        /// <summary>
        /// Multiplies two matrices together.
        /// </summary>
        /// <param name="left">The left matrix. Cannot be null.</param>
        /// <param name="right">The right matrix. Cannot be null.</param>
        /// <returns>The product of the matrices.</returns>
        internal static Matrix Multiply(Matrix left, Matrix right)
        {
            if (left == null)
            {
                throw new ArgumentNullException(nameof(left));
            }

            if (right == null)
            {
                throw new ArgumentNullException(nameof(right));
            }

            // Inner sizes must match: 2x3 times 3x4 is allowed and gives 2x4.
            if (left.Columns != right.Rows)
            {
                throw new InvalidOperationException(
                    "Cannot multiply two matrices if the left matrix does not have the same number of columns as the number of rows in the right matrix: " +
                    $"{left.Rows}x{left.Columns} * {right.Rows}x{right.Columns}");
            }

            // The += below assumes every element of a new Matrix starts at zero.
            var result = new Matrix(left.Rows, right.Columns);

            for (var row = 0; row < result.Rows; row++)
            {
                for (var column = 0; column < result.Columns; column++)
                {
                    // Each result element sums left.Columns products; 2x3 * 3x4 fills 8 elements
                    // of 3 products each.
                    for (var k = 0; k < left.Columns; k++)
                    {
                        result[row, column] += left[row, k] * right[k, column];
                    }
                }
            }

            return result;
        }
    }
}
