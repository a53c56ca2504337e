/*
 * Fills the shared Arithmetic<long> operator table the same way as for int. Negation, sum,
 * difference, product and power are checked, so overflow throws OverflowException.
 */
using System;

namespace GenericMath.Operators
{
    internal static class Long
    {
        internal static void Initialize()
        {
            Arithmetic<long>.UnaryPlus = (long V) => V;
            // Throws for long.MinValue, whose negation exceeds long.MaxValue.
            Arithmetic<long>.UnaryMinus = (long V) => checked(0L - V);
            Arithmetic<long>.Add = (long L, long R) => checked(L + R);
            Arithmetic<long>.Subtract = (long L, long R) => checked(L - R);
            Arithmetic<long>.Multiply = (long L, long R) => checked(L * R);
            Arithmetic<long>.Divide = (long L, long R) => L / R;
            // Math.Pow works in double, which holds integers exactly only up to 2^53, so large
            // powers may come back rounded; results outside long range make the checked cast
            // throw.
            Arithmetic<long>.Power = (long L, long R) => checked((long)Math.Round(Math.Pow(L, R)));
            // Truncates toward zero like Divide; a zero divisor throws DivideByZeroException.
            Arithmetic<long>.IntegerDivide = (long L, long R) => L / R;
            Arithmetic<long>.Modulus = (long L, long R) => L % R;
            Arithmetic<long>.Equal = (long L, long R) => L == R;
            Arithmetic<long>.NotEqual = (long L, long R) => L != R;
            Arithmetic<long>.LessThan = (long L, long R) => L < R;
            Arithmetic<long>.LessThanEqual = (long L, long R) => L <= R;
            Arithmetic<long>.MoreThan = (long L, long R) => L > R;
            Arithmetic<long>.MoreThanEqual = (long L, long R) => L >= R;
        }
    }
}
