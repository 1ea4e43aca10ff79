/*
 * Xunit facts pin down Fraction's observable behaviour: printing that reduces and moves the sign
 * to the numerator, operators mixed with int and long, comparison by value, conversions to double
 * and numerator readouts, raw console output, and divisor and multiple helpers over arrays. Each
 * fact builds fresh values, and the text fact swaps Console.Out and restores it.
 */
using System;
using System.IO;
using Xunit;

namespace MelriMex.Tests
{
    public class FractionTests
    {
        [Fact]
        public void Arithmetic()
        {
            Assert.Equal("5/6", (new Fraction(1, 2) + new Fraction(1, 3)).printAsStr());
            Assert.Equal("1/2", (new Fraction(3, 4) - new Fraction(1, 4)).printAsStr());
            Assert.Equal("1/2", (new Fraction(2, 3) * new Fraction(3, 4)).printAsStr());
            Assert.Equal("2/3", (new Fraction(1, 2) / new Fraction(3, 4)).printAsStr());
            Assert.Equal("-1/6", (new Fraction(-1, 2) + new Fraction(1, 3)).printAsStr());
            Assert.Equal("7/2", (new Fraction(1, 2) + 3).printAsStr());
            Assert.Equal("6", (3 / new Fraction(1, 2)).printAsStr());
            Assert.Equal("1/4", (new Fraction(1, 2) / 2).printAsStr());
            // Scaling by a long is expected to leave the unreduced denominator: 2*2 over 4 gives
            // 4/4.
            Fraction scaled = new Fraction(2, 4) * 2L;
            Assert.Equal((4L, 4L), (scaled.X, scaled.Y));
            // Dividing by a long multiplies the denominator: 1 over 2*3.
            Fraction divided = new Fraction(1, 2) / 3L;
            Assert.Equal((1L, 6L), (divided.X, divided.Y));
            // The two-fraction constructor forms the quotient without reducing: (1*4)/(2*3) = 4/6.
            Fraction quotient = new Fraction(new Fraction(1, 2), new Fraction(3, 4));
            Assert.Equal((4L, 6L), (quotient.X, quotient.Y));
        }

        [Fact]
        public void Comparison()
        {
            Assert.True(new Fraction(1, 2) < new Fraction(2, 3));
            Assert.True(new Fraction(3, 2) > 1);
            Assert.True(new Fraction(2, 2) <= 1 && new Fraction(2, 2) >= 1);
            Assert.True(new Fraction(1, 2) == new Fraction(2, 4));
            // The sign may sit in either part; 1/-2 and -1/2 are expected to compare equal.
            Assert.True(new Fraction(1, -2) == new Fraction(-1, 2));
            Assert.True(new Fraction(1, 2) != new Fraction(-1, 2));
            // Zero compares equal whatever the denominator.
            Assert.True(new Fraction(0, 5) == new Fraction(0, 7));
            Assert.True(new Fraction(4, 2) == 2);
            Assert.True(new Fraction(3, 2) != 1);
        }

        [Fact]
        public void AsNumber()
        {
            Assert.Equal(0.25, new Fraction(1, 4).Value);
            // A zero denominator throws nothing here; Value is expected to be the numerator times
            // 1e9.
            Assert.Equal(3e9, new Fraction(3, 0).Value);
            Assert.Equal(-3e9, new Fraction(-3, 0).Value);
            Assert.Equal(5L, new Fraction(5, 7).fenziToInt64());
            // The numerator readouts drop the sign: -3/4 yields 3, and 3/-4 yields 3.0.
            Assert.Equal(3, new Fraction(-3, 4).fenziToInt32());
            Assert.Equal(3.0, new Fraction(3, -4).fenziToDouble());
        }

        [Fact]
        public void AsText()
        {
            Fraction f = new Fraction(6, 8);
            Assert.Equal("3/4", f.printAsStr());
            // After printAsStr, f itself holds 3/4, so printing reduces the stored parts, not only
            // the text.
            Assert.Equal((3L, 4L), (f.X, f.Y));
            Assert.Equal("2", new Fraction(4, 2).printAsStr());
            Assert.Equal("0", new Fraction(0, 5).printAsStr());
            Assert.Equal("-1/2", new Fraction(2, -4).printAsStr());
            Assert.Equal("-1/2", new Fraction(-2, 4).printAsStr());

            // The finally block restores the console so a failing call cannot leave later tests
            // writing into the buffer.
            TextWriter console = Console.Out;
            StringWriter written = new StringWriter();
            Console.SetOut(written);
            try
            {
                new Fraction(6, 8).printToConsole();
                new Fraction(3, 1).printToConsole();
                new Fraction(1, -2).printToConsole();
            }
            finally
            {
                Console.SetOut(console);
            }
            // printToConsole adds no newline and, unlike printAsStr, shows 6/8 unreduced, while
            // 3/1 prints as 3.
            Assert.Equal("6/83-1/2", written.ToString());
        }

        [Fact]
        public void DivisorsAndMultiples()
        {
            Assert.Equal(6, Fraction.Gcd(12, 18));
            Assert.Equal(6, Fraction.Gcd(18, 12));
            // Gcd(0, 0) is expected to be 1, not 0.
            Assert.Equal(1, Fraction.Gcd(0, 0));
            Assert.Equal(6, Fraction.zdgbsArray(new long[] { 12, 18, 24 }));
            Assert.Equal(7, Fraction.zdgbsArray(new long[] { 7 }));
            // With fractions the expected 2 is the gcd of the numerators 2, 4 and 6.
            Assert.Equal(2, Fraction.zdgbsArray(new[] { new Fraction(2, 3), new Fraction(4, 5), new Fraction(6, 7) }));
            Assert.Equal(60, Fraction.LcmOfArray(new long[] { 4, 6, 10 }));
            // 60 is the lcm of the denominators 4, 6 and 10.
            Assert.Equal(60, Fraction.LcmOfFractions(new[] { new Fraction(1, 4), new Fraction(1, 6), new Fraction(1, 10) }));
            Fraction f = new Fraction(10, 15);
            // yuefen changes f in place, dividing 10/15 by 5.
            f.yuefen();
            Assert.Equal((2L, 3L), (f.X, f.Y));
        }
    }
}
