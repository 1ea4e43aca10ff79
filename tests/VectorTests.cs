/*
 * Checks vector sum, difference, the * product and the scalar results of shuLiangJi and
 * TripleProduct against hand-worked integer and fractional values.
 */
using Xunit;

namespace MelriMex.Tests
{
    public class VectorTests
    {
        /// <summary>
        /// Compares each component with Fraction equality, so unreduced components still match.
        /// </summary>
        static void AssertVector(vector v, long x, long y, long z)
        {
            Assert.True(v.x == new Fraction(x) && v.y == new Fraction(y) && v.z == new Fraction(z));
        }

        [Fact]
        public void SumDifferenceAndProducts()
        {
            vector a = new vector(1, 2, 3);
            vector b = new vector(4, 5, 6);
            AssertVector(a + b, 5, 7, 9);
            AssertVector(a - b, -3, -3, -3);
            AssertVector(a * b, -3, 6, -3);
            // Swapping the operands negates each component.
            AssertVector(b * a, 3, -6, 3);
            Assert.True(vector.shuLiangJi(a, b) == 32);
            // (7,8,9) is 2*(4,5,6) - (1,2,3), so the result is 0.
            Assert.True(vector.TripleProduct(a, b, new vector(7, 8, 9)) == 0);
            // With (0,0,1) the result equals the z component of a*b, -3.
            Assert.True(vector.TripleProduct(a, b, new vector(0, 0, 1)) == -3);
            vector f = new vector(new Fraction(1, 2), new Fraction(0), new Fraction(-1, 3));
            // 1*1/2 + 2*0 + 3*(-1/3) = -1/2.
            Assert.True(vector.shuLiangJi(a, f) == new Fraction(-1, 2));
        }
    }
}
