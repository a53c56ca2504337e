/*
 * Fills the float slots of the shared Arithmetic<float> table with delegates, so generic code
 * calling through that table gets ordinary float operators. Initialize must run before those slots
 * are read.
 */
using System;

namespace GenericMath.Operators
{
    internal sealed class Single
    {
        /// <summary>
        /// Rounds each operand to the nearest long before a truncating long division, so 7.6 and
        /// 2.4 become 8 / 2 = 4. A divisor that rounds to zero throws DivideByZeroException, and a
        /// NaN or out-of-range operand throws OverflowException under checked.
        /// </summary>
        private static float IntegerDivide(float L, float R)
        {
            return checked((long)Math.Round(L) / (long)Math.Round(R));
        }

        internal static void Initialize()
        {
            Arithmetic<float>.UnaryPlus = V => V;
            Arithmetic<float>.UnaryMinus = V => -V;
            Arithmetic<float>.Add = (L, R) => L + R;
            Arithmetic<float>.Subtract = (L, R) => L - R;
            Arithmetic<float>.Multiply = (L, R) => L * R;
            Arithmetic<float>.Divide = (L, R) => L / R;
            Arithmetic<float>.Power = (L, R) => (float)Math.Pow(L, R);
            Arithmetic<float>.IntegerDivide = IntegerDivide;
            Arithmetic<float>.Modulus = (L, R) => L % R;
            Arithmetic<float>.Equal = (L, R) => L == R;
            Arithmetic<float>.NotEqual = (L, R) => L != R;
            Arithmetic<float>.LessThan = (L, R) => L < R;
            Arithmetic<float>.LessThanEqual = (L, R) => L <= R;
            Arithmetic<float>.MoreThan = (L, R) => L > R;
            Arithmetic<float>.MoreThanEqual = (L, R) => L >= R;
        }
    }
}
