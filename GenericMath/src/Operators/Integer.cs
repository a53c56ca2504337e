/*
 * Fills the shared Arithmetic<int> operator table. Negation, sum, difference, product and power
 * are checked, so overflow throws OverflowException rather than wrapping.
 */
using System;

namespace GenericMath.Operators
{
    internal static class Integer
    {
        internal static void Initialize()
        {
            Arithmetic<int>.UnaryPlus = (int V) => V;
            // Negating int.MinValue has no int result, so this throws.
            Arithmetic<int>.UnaryMinus = (int V) => checked(0 - V);
            Arithmetic<int>.Add = (int L, int R) => checked(L + R);
            Arithmetic<int>.Subtract = (int L, int R) => checked(L - R);
            Arithmetic<int>.Multiply = (int L, int R) => checked(L * R);
            // Divide and IntegerDivide both truncate toward zero, so -7 / 2 gives -3; a zero
            // divisor throws DivideByZeroException.
            Arithmetic<int>.Divide = (int L, int R) => L / R;
            // Power is computed in double and rounded, so 2 and 10 give 1024, while 2 and -1 give
            // 0.5, which rounds to 0; results outside int range throw.
            Arithmetic<int>.Power = (int L, int R) => checked((int)Math.Round(Math.Pow(L, R)));
            Arithmetic<int>.IntegerDivide = (int L, int R) => L / R;
            Arithmetic<int>.Modulus = (int L, int R) => L % R;
            Arithmetic<int>.Equal = (int L, int R) => L == R;
            Arithmetic<int>.NotEqual = (int L, int R) => L != R;
            Arithmetic<int>.LessThan = (int L, int R) => L < R;
            Arithmetic<int>.LessThanEqual = (int L, int R) => L <= R;
            Arithmetic<int>.MoreThan = (int L, int R) => L > R;
            Arithmetic<int>.MoreThanEqual = (int L, int R) => L >= R;
        }
    }
}
