/*
 * Three-component vector of Fractions with componentwise addition and subtraction, the cross
 * product through the * operator, the dot product and the scalar triple product.
 */
using System;

namespace MelriMex
{
    public class vector
    {
        public Fraction x, y, z;
        public vector(Fraction a, Fraction b, Fraction c) { x = a; y = b; z = c; }
        public vector(long a, long b, long c) { x = new Fraction(a); y = new Fraction(b); z= new Fraction(c); }

        public static vector operator +(vector a, vector b) { return new vector(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static vector operator -(vector a, vector b) { return new vector(a.x - b.x, a.y - b.y, a.z - b.z); }
        /// <summary>
        /// Cross product, e.g. (1,0,0)*(0,1,0) gives (0*0-0*1, 0*0-1*0, 1*1-0*0) = (0,0,1).
        /// </summary>
        public static vector operator *(vector a, vector b) { return new vector(a.y*b.z-a.z*b.y, a.z*b.x-a.x*b.z, a.x*b.y-a.y*b.x); }
        public static Fraction shuLiangJi(vector a, vector b) { return new Fraction(a.x*b.x+a.y*b.y+a.z*b.z); }
        /// <summary>
        /// Computes (a × b) · c, the signed volume of the parallelepiped spanned by the three
        /// vectors.
        /// </summary>
        public static Fraction TripleProduct(vector a, vector b, vector c) { return shuLiangJi(a*b,c); }

        private string printAsStr()
        { return "(" + x.ToString() + ", " + y.ToString() + ", " + z.ToString() + ")"; }
        private void printInConsole()
        { System.Console.Write("(" + x.ToString() + ", " + y.ToString() + ", " + z.ToString() + ")"); }
    }
}
