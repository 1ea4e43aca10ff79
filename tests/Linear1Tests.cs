/*
 * One fact checks linear1 expressions of a constant and a variable coefficient: their text, sums,
 * differences, scaling by an integer and equality.
 */
using Xunit;

namespace MelriMex.Tests
{
    public class Linear1Tests
    {
        [Fact]
        public void ExpressionsPrintAndCombine()
        {
            linear1 a = new linear1(new Fraction(1, 2), new Fraction(3, 4));
            // Each expected string joins terms with '+' and ends in two spaces.
            Assert.Equal("1/2+3/4x  ", a.printAsStr());
            Assert.Equal("1+3/2x  ", (a + a).printAsStr());
            Assert.Equal("1+3/2x  ", (a * 2).printAsStr());
            Assert.Equal("1/4+3/8x  ", (a / 2).printAsStr());
            // When both terms are zero, only the trailing spaces remain.
            Assert.Equal("  ", (a - a).printAsStr());
            Assert.Equal("3  ", new linear1(new Fraction(3), new Fraction(0)).printAsStr());
            Assert.Equal("2x  ", new linear1(new Fraction(0), new Fraction(2)).printAsStr());
            // Equal reduced coefficients suffice: 2/4 matches 1/2, and the 'y' letter does not
            // break equality with a, which prints x.
            Assert.True(a == new linear1(new Fraction(2, 4), new Fraction(3, 4), 'y'));
            linear1 b = new linear1(new Fraction(1, 2), new Fraction(1, 4), 'y');
            Assert.Equal("1+1/2y  ", (b + b).printAsStr());
            // b - 2b gives 1/2-1 = -1/2 and 1/4-1/2 = -1/4; a negative term prints after '+'.
            Assert.Equal("-1/2+-1/4y  ", (b - b * 2).printAsStr());
            Assert.Equal("1/4+1/8y  ", (b / 2).printAsStr());
            Assert.True(a != new linear1(new Fraction(1, 2), new Fraction(1, 4)));
        }
    }
}
