/*
 * Fills the shared Arithmetic<double> operator table with delegates for double, so generic code
 * can use these operators once Initialize has run. Most entries follow plain double rules, where
 * dividing by zero gives infinity or NaN rather than throwing. Integer division is the one entry
 * that can throw.
 */
using System;

namespace GenericMath.Operators
{
    internal static class Double
    {
        /// <summary>
        /// Rounds each operand to the nearest whole number, with halves going to the even neighbour
        /// so 2.5 becomes 2. It then divides the two as long, truncating: 7.6 and 2.4 give 8 / 2 =
        /// 4.
        /// </summary>
        private static double IntegerDivide(double L, double R)
        {
            // The checked casts throw OverflowException for NaN or values beyond long range, and a
            // divisor that rounds to zero throws DivideByZeroException.
            return checked((long)Math.Round(L) / (long)Math.Round(R));
        }

        internal static void Initialize()
        {
            Arithmetic<double>.UnaryPlus = (double V) => V;
            Arithmetic<double>.UnaryMinus = (double V) => -V;
            Arithmetic<double>.Add = (double L, double R) => L + R;
            Arithmetic<double>.Subtract = (double L, double R) => L - R;
            Arithmetic<double>.Multiply = (double L, double R) => L * R;
            Arithmetic<double>.Divide = (double L, double R) => L / R;
            Arithmetic<double>.Power = (double L, double R) => Math.Pow(L, R);
            Arithmetic<double>.IntegerDivide = IntegerDivide;
            // The remainder takes the sign of the left operand, so -7.5 % 2 is -1.5.
            Arithmetic<double>.Modulus = (double L, double R) => L % R;
            Arithmetic<double>.Equal = (double L, double R) => L == R;
            Arithmetic<double>.NotEqual = (double L, double R) => L != R;
            Arithmetic<double>.LessThan = (double L, double R) => L < R;
            Arithmetic<double>.LessThanEqual = (double L, double R) => L <= R;
            Arithmetic<double>.MoreThan = (double L, double R) => L > R;
            Arithmetic<double>.MoreThanEqual = (double L, double R) => L >= R;
        }
    }
}
