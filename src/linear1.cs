/*
 * Models a one-variable linear expression c + kx with Fraction parts, supporting addition,
 * subtraction, scaling by an integer and text output.
 */
using System;

namespace MelriMex
{ //线性函数，一元一次
    public class linear1
    {
        /// <summary>
        /// c is the constant term and k the coefficient of the variable.
        /// </summary>
        Fraction c, k;
        char nameOfVar;
        public linear1(Fraction f1, Fraction f2)
        {
            c = f1;
            k = f2;
            nameOfVar = 'x';
        }
        public linear1(Fraction f1, Fraction f2, char name)
        {
            c = f1;
            k = f2;
            nameOfVar = name;
        }
        /// <summary>
        /// Results keep the left operand's variable name; the right operand's name is ignored.
        /// </summary>
        public static linear1 operator +(linear1 x, linear1 y) { return new linear1(x.c + y.c, x.k + y.k, x.nameOfVar); }
        public static linear1 operator -(linear1 x, linear1 y) { return new linear1(x.c - y.c, x.k - y.k, x.nameOfVar); }
        /// <summary>
        /// Compares only c and k, so expressions in different variables can be equal.
        /// </summary>
        public static Boolean operator ==(linear1 x, linear1 y) { if (x.c == y.c && x.k == y.k) { return true; } return false; }
        public static Boolean operator !=(linear1 x, linear1 y) { return !(x == y); }
        public static linear1 operator *(linear1 x, int i) { return new linear1(x.c * i, x.k * i, x.nameOfVar); }
        public static linear1 operator / (linear1 x, int i) { return new linear1(x.c / i, x.k / i, x.nameOfVar); }

        /// <summary>
        /// Omits a zero part and adds + only when both parts are nonzero; two spaces are always
        /// appended, so a zero expression prints as just those spaces.
        /// </summary>
        public string printAsStr()
        {
            string str = "";
            if (c != 0)
            {
                str += c.printAsStr();
                if (k != 0) { str += "+"; }
            }
            if (k != 0) { str += k.printAsStr() + nameOfVar; }
            str += "  ";
            return str;
        }

    }


}
