/*
 * Exercises the Matrix and Vector types: products, dimension checks, and equality that tolerates
 * rounding and also governs hashing. It also covers the IsEquivalentTo extension for float and
 * double. CoordinateSpace is checked as named dimensions, each with constraints. A vector belongs
 * to the space only when its length matches and each component meets its dimension's constraints.
 */
using System;
using System.Collections.Generic;
using Lantedor.DeviceIntegration.Drivers.Common.Model.Mathematics;
using Xunit;

namespace Lantedor.DeviceIntegration.Drivers.Common.Tests
{
    /// <summary>
    /// Matrix and vector products and equality, coordinate spaces.
    /// </summary>
    public class MathematicsTests
    {
        /// <summary>
        /// Fills the matrix row by row from a flat list: element i goes to row i / columns, column
        /// i % columns. With 3 columns, element 4 lands at [1, 1]. Missing elements leave cells as
        /// the new Matrix has them.
        /// </summary>
        private static Matrix Create(int rows, int columns, params double[] elements)
        {
            var matrix = new Matrix(rows, columns);
            for (var i = 0; i < elements.Length; i++)
            {
                matrix[i / columns, i % columns] = elements[i];
            }

            return matrix;
        }

        [Fact]
        public void MatrixAndVectorProducts()
        {
            Matrix left = Create(2, 3, 1, 2, 3, 4, 5, 6);
            Matrix right = Create(3, 2, 7, 8, 9, 10, 11, 12);

            // Row one times column one is 1*7 + 2*9 + 3*11 = 58, and row two times column two is
            // 4*8 + 5*10 + 6*12 = 154.
            Assert.Equal(Create(2, 2, 58, 64, 139, 154), left * right);
            // A vector on the right acts as a column: 1+4+9 = 14 and 4+10+18 = 32.
            Assert.Equal(new Vector(new double[] { 14, 32 }), left * new Vector(new double[] { 1, 2, 3 }));
            // A vector on the left acts as a row: [1, 2] gives 1+8 = 9, 2+10 = 12 and 3+12 = 15.
            Assert.Equal(new Vector(new double[] { 9, 12, 15 }), new Vector(new double[] { 1, 2 }) * left);
            // A 2×3 matrix times a 2×3 matrix has inner sizes 3 and 2, which do not match. Row 2
            // is past the last row, and a matrix with zero rows is rejected.
            Assert.Throws<InvalidOperationException>(() => left * left);
            Assert.Throws<ArgumentOutOfRangeException>(() => left[2, 0]);
            Assert.Throws<ArgumentException>(() => new Matrix(0, 1));
        }

        [Fact]
        public void EqualityAllowsRoundingErrorsOnly()
        {
            // In double arithmetic 0.1 + 0.2 is not exactly 0.3, so == must tolerate that. A
            // difference of 1e-4 must not be tolerated.
            Assert.True(Create(1, 2, 0.1 + 0.2, 1) == Create(1, 2, 0.3, 1));
            Assert.True(Create(1, 2, 0.3, 1) != Create(1, 2, 0.3001, 1));
            // The same elements in a different shape compare unequal.
            Assert.True(Create(1, 2, 0.3, 1) != Create(2, 1, 0.3, 1));
            Assert.True(new Vector(new[] { 0.1 + 0.2 }) == new Vector(new[] { 0.3 }));
            Assert.True(new Vector(new[] { 0.3 }) != new Vector(new[] { 0.3, 0 }));
            // Both matrices must collapse into one HashSet entry, so GetHashCode has to agree for
            // values that == treats as equal.
            Assert.Single(new HashSet<Matrix> { Create(1, 2, 0.1 + 0.2, 1), Create(1, 2, 0.3, 1) });
            Assert.Single(new HashSet<Vector> { new Vector(new[] { 0.1 + 0.2 }), new Vector(new[] { 0.3 }) });
            Assert.True((0.1f + 0.2f).IsEquivalentTo(0.3f));
            Assert.False(0.3.IsEquivalentTo(0.3001));
            // The third argument widens the tolerance, so the 1e-4 difference passes at 0.001.
            Assert.True(0.3.IsEquivalentTo(0.3001, 0.001));
        }

        [Fact]
        public void CoordinateSpaceContainsVectorsThatMeetEveryConstraint()
        {
            // x must be a double in [0, 10] and y must lie in [-1, 1] through separate bound
            // constraints. z has no effective limit, since it has an always-valid constraint and a
            // ValueConstraint with no bounds.
            var space = new CoordinateSpace(new[]
            {
                new Dimension("x", new IConstraint[]
                {
                    new ValueConstraint<double>
                    {
                        MinimumValueConstraint = new MinimumValueConstraint<double>(0),
                        MaximumValueConstraint = new MaximumValueConstraint<double>(10),
                    },
                    new TypeConstraint(typeof(double)),
                }),
                new Dimension("y", new IConstraint[] { new MinimumValueConstraint<double>(-1), new MaximumValueConstraint<double>(1) }),
                new Dimension("z", new IConstraint[] { new AlwaysValidConstraint(), new ValueConstraint<double>() }),
            });

            // The bounds are inclusive at both ends for x and y.
            Assert.True(space.Contains(new Vector(new double[] { 0, 1, 1e9 })));
            Assert.True(space.Contains(new Vector(new double[] { 10, -1, -1e9 })));
            Assert.False(space.Contains(new Vector(new double[] { 10.5, 0, 0 })));
            Assert.False(space.Contains(new Vector(new double[] { 5, -1.5, 0 })));
            // A two-component vector fails against three dimensions.
            Assert.False(space.Contains(new Vector(new double[] { 5, 0 })));
            // ValueConstraint<int> rejects the double 1.0, so the constraint's type argument is
            // checked and not only the number.
            Assert.False(new ValueConstraint<int>().IsSatisfiedBy(1.0));
        }
    }
}
