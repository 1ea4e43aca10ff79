/*
 * Represents a rational number as a signed numerator X and denominator Y, neither of which is kept
 * reduced or sign-normalised. Gcd underlies reduction, equality and the LCM helpers. Ordering
 * operators compare through the double Value, while == compares reduced forms exactly. Sum,
 * difference, product and quotient of two fractions come back reduced, but scaling by a long does
 * not.
 */
using System;

namespace MelriMex
{
    //分数
    public struct Fraction
    {
        //分子X，分母Y
        public long X;
        public long Y;

        //构造函数
        public Fraction(long a, long b) { X = a; Y = b; }
        /// <summary>
        /// Builds a divided by b without reducing, e.g. (1/2, 3/4) gives 4/6.
        /// </summary>
        public Fraction(Fraction a, Fraction b) { X = a.X * b.Y; Y = a.Y * b.X; }
        public Fraction(Fraction s) { X = s.X; Y = s.Y; }

        public Fraction(long s) { X = s; Y = 1; }

        public void set(Fraction s) { X = s.X; Y = s.Y; }

        public void set(long a, long b) { X = a; Y = b; }

        /// <summary>
        /// When Y is 0, dividing by 1e-9 turns X into a very large value with X's sign instead of
        /// infinity or NaN, so ordering stays usable.
        /// </summary>
        public double Value
        {
            get
            {
                if (Y != 0)
                    return (double)X / Y;
                else
                    return X / 1.0E-9;
            }
        }
        /// <summary>
        /// Every ordering operator goes through the double Value, so very large parts can compare
        /// as equal once rounded.
        /// </summary>
        public static bool operator >(Fraction a, Fraction b)
        {
            return a.Value>b.Value;
        }

        public static bool operator >(Fraction a, long b)
        {
            return a.Value > b;
        }

        public static bool operator <(Fraction a, long b)
        {
            return a.Value < b;
        }

        //运算符重载
        public static bool operator <(Fraction a, Fraction b)
        {
            return a.Value < b.Value;
        }
        public static bool operator <=(Fraction a, Fraction b)
        {
            return a.Value <= b.Value;
        }
        public static bool operator <=(Fraction a, long b)
        {
            return a.Value <= b;
        }
        public static bool operator >=(Fraction a, Fraction b)
        {
            return a.Value >= b.Value;
        }
        public static bool operator >=(Fraction a, long b)
        {
            return a.Value >= b;
        }
        public static bool operator ==(Fraction a, Fraction b)
        {
            // Gcd(0, y) returns y, so reducing 0/5 gives 0/1; any two zero numerators are equal
            // whatever their denominators.
            if (a.X == 0 && b.X == 0) return true;//在处理过程中X=0,Y会转变为某值，会导致问题，因此开始就处理
            // a and b are copies passed by value, so reducing them here leaves the caller's
            // fractions unchanged.
            long ys_b = Fraction.Gcd(b.X, b.Y);
            long ys_a = Fraction.Gcd(a.X, a.Y);
            b.X /= ys_b; b.Y /= ys_b;
            a.X /= ys_a; a.Y /= ys_a;
            //分子分母皆存在正负关系，乘积相反即符号相反，下列进行转换，两值存在答案为+-1，都去平方即为乘积等于1
            if (b.X * b.X == a.X * a.X && b.Y * b.Y == a.Y * a.Y && b.X * b.Y == a.X * a.Y) return true;
            return false;
        }
        public static bool operator !=(Fraction a, Fraction b)
        {
            return !(a == b);
        }
        public static bool operator ==(Fraction a, int b)
        {
            return a == new Fraction(b);
        }

        public static bool operator !=(Fraction a, int b)
        {
            return !(a == new Fraction(b));
        }
        public static Fraction operator /(int a, Fraction b)
        {
            return new Fraction(a) / b;
        }
        public static Fraction operator /(Fraction a, int b)
        {
            return a / new Fraction(b);
        }
        //求最大公约数
        public static long Gcd(long x, long y)
        {
            long z;
            if (x < y)
            {
                z = x;
                x = y;
                y = z;
            }
            //欧几里得算法
            if (x != 0)
            {
                z = y % x;
                while (z != 0)
                {
                    y = x;
                    x = z;
                    z = y % x;
                }
                return x;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// Folds Gcd over all elements; a single element is returned as is, and an empty array
        /// throws because q[0] is read.
        /// </summary>
        public static long zdgbsArray(long[] q)
        {
            if (q.Length > 1)
            {
                long gcd = Gcd(q[0], q[1]);
                for (int i = 1; i < q.Length; i++)
                    gcd = Gcd(gcd, q[i]);
                return gcd;
            }
            return q[0];
        }
        /// <summary>
        /// Uses only the numerators X, ignoring denominators.
        /// </summary>
        public static long zdgbsArray(Fraction[] q)
        {
            if (q.Length > 1)
            {
                long gcd = Gcd(q[0].X, q[1].X);
                for (int i = 1; i < q.Length; i++)
                    gcd = Gcd(gcd, q[i].X);
                return gcd;
            }
            return q[0].X;
        }
        //最小公 倍数
        public static long LcmOfArray(long[] q)
        {
            long c = q[0];
            for (int i = 1; i < q.Length; i++)
                c = c * q[i] / Gcd(c, q[i]);
            return c;
        }
        /// <summary>
        /// Same fold over the denominators Y, giving a common denominator for the array.
        /// </summary>
        public static long LcmOfFractions(Fraction[] q)
        {
            long c = q[0].Y ;
            for (int i = 1; i < q.Length; i++)
                c = c * q[i].Y / Gcd(c, q[i].Y);
            return c;
        }

        //将数值和分数进行运算，需要考虑所有情况
        private static Fraction sum(long a, long b, long c, long d)
        {
            long X = (a * d + b * c) / Gcd(a * d + b * c, b * d);
            long Y = b * d / Gcd(a * d + b * c, b * d);
            return new Fraction(X, Y);
        }

        public static Fraction operator +(Fraction f1, Fraction f2)
        {
            return sum(f1.X, f1.Y, f2.X,f2.Y);
        }
        public static Fraction operator +(Fraction f1,int f2)
        {
            return sum(f1.X, f1.Y, f2, 1);
        }
        /// <summary>
        /// Subtraction reuses sum with f2's numerator negated.
        /// </summary>
        public static Fraction operator -(Fraction f1, Fraction f2)
        {
            return sum(f1.X, f1.Y,-1 * f2.X, f2.Y);
        }


        /// <summary>
        /// For 2/3 * 3/4, ac=6 and bd=12 with Gcd 6, giving 1/2.
        /// </summary>
        private static Fraction mul(long a, long b, long c, long d)
        {
            long X = a * c / Gcd(a * c, b * d);
            long Y = b * d / Gcd(a * c, b * d);
            return new Fraction(X, Y);
        }
        public static Fraction operator *(Fraction f1, Fraction f2)
        {
            return mul(f1.X, f1.Y, f2.X, f2.Y);
        }
        /// <summary>
        /// Scaling by a long multiplies the numerator only and does not reduce, unlike the Fraction
        /// overloads.
        /// </summary>
        public static Fraction operator *(Fraction f1, long a)
        {
            return new Fraction(f1.X * a, f1.Y);
        }
        public static Fraction operator *(long a, Fraction f1)
        {
            return new Fraction(f1.X * a, f1.Y);
        }
        public static Fraction operator /(Fraction f1, long a)
        {
            return new Fraction(f1.X, f1.Y * a);
        }
        public static Fraction operator /(Fraction f1, Fraction f2)
        {
            // Division multiplies by the reciprocal of f2 by passing its parts swapped.
            return mul(f1.X, f1.Y, f2.Y, f2.X);
        }

        /// <summary>
        /// Prints the stored parts without reducing. Two negative parts print unchanged, and mixed
        /// signs print a leading minus with both magnitudes. When Y is 0 and X is nonzero, no
        /// branch matches and nothing is printed.
        /// </summary>
        public void printToConsole()
        {
            if (Y==1||X==0)
            {
                Console.Write("{0}", X); return;
            }
            if (X > 0 && Y > 0 || X < 0 && Y < 0)
            {
                Console.Write("{0}/{1}", X, Y);
                return;
            }
            if (X < 0 && Y > 0)
            {
                Console.Write("-{0}/{1}", -1*X, Y); return;
            }
            if (X > 0 && Y < 0)
            {
                Console.Write("-{0}/{1}", X, -1*Y); return;
            }
        }

        public string printAsStr()
        {
            // Reduces this instance in place before formatting, so calling this changes X and Y.
            yuefen();
            if (Y == 1 || X == 0)
            {
                return Convert.ToString(X);
            }
            if (X > 0 && Y > 0 || X < 0 && Y < 0)
            {
                return Convert.ToString(X) + "/" + Convert.ToString(Y);
            }
            if (X < 0 && Y > 0)
            {
                return "-"+ Convert.ToString(-1 * X) + "/" + Convert.ToString(Y);
            }
            return "-"+Convert.ToString(X) + "/" + Convert.ToString(-1 * Y);
        }

        /// <summary>
        /// Divides both parts by Gcd(X, Y); a negative Gcd flips the sign of both parts.
        /// </summary>
        public void yuefen()
        {
            long ys_=Gcd(X,Y);
            X /= ys_;
            Y /= ys_;
        }
        /// <summary>
        /// ValueType equality compares fields, so 1/2 and 2/4 satisfy == but not Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns X as stored, except that a negative X over a non-negative Y gives -X.
        /// </summary>
        public long fenziToInt64()
        {
            if (X >= 0 && Y >= 0 || X < 0 && Y < 0) return X;
            if (X < 0) { return -X; }
            return X;
        }
        public int fenziToInt32()
        {
            if (X >= 0 && Y >= 0 || X < 0 && Y < 0) return (int)X;
            if (X < 0) { return (int)(-X); }
            return (int)X;
        }
        public double fenziToDouble()
        {
            if (X >= 0 && Y >= 0 || X < 0 && Y < 0) return (double)X;
            if (X < 0) { return (double)(-X); }
            return (double)X;
        }
    }
}
