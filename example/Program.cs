/*
 * Runs top-level statements that print worked results for Fraction arithmetic and comparison, a
 * sum of two linear1 expressions, and two products of integer vectors, all through printAsStr.
 */
using System;
using MelriMex;

Fraction half = new Fraction(1, 2);
Fraction third = new Fraction(1, 3);
Console.WriteLine("1/2 + 1/3 = " + (half + third).printAsStr());
Console.WriteLine("1/2 - 1/3 = " + (half - third).printAsStr());
Console.WriteLine("1/2 * 1/3 = " + (half * third).printAsStr());
Console.WriteLine("1/2 / 1/3 = " + (half / third).printAsStr());
Console.WriteLine("1/2 > 1/3: " + (half > third));
Console.WriteLine("1/2 == 2/4: " + (half == new Fraction(2, 4)));

linear1 a = new linear1(half, new Fraction(3, 4));
linear1 b = new linear1(third, new Fraction(2));
Console.WriteLine("a = " + a.printAsStr());
Console.WriteLine("b = " + b.printAsStr());
Console.WriteLine("a + b = " + (a + b).printAsStr());

vector u = new vector(1, 2, 3);
vector v = new vector(4, 5, 6);
// For (1,2,3) and (4,5,6) the tests expect (-3, 6, -3): 2*6-3*5, 3*4-1*6 and 1*5-2*4.
vector cross = u * v;
Console.WriteLine("(1,2,3) x (4,5,6) = (" + cross.x.printAsStr() + ", " + cross.y.printAsStr() + ", " + cross.z.printAsStr() + ")");
// The printed 32 comes from 1*4 + 2*5 + 3*6.
Console.WriteLine("(1,2,3) . (4,5,6) = " + vector.shuLiangJi(u, v).printAsStr());
