using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace GenericMath.Operators
{
    [StandardModule]
    [HideModuleName]
    internal sealed class Single
    {
        /// <summary>
        /// Both operands are rounded to the nearest whole number before a truncating long division,
        /// so 7.6 and 2.4 become 8 and 2, giving 4. A divisor that rounds to zero throws, and NaN
        /// or out-of-range operands fail the checked conversion.
        /// </summary>
        private static float IntegerDivide(float L, float R)
        {
            return checked((long)Math.Round(L) / (long)Math.Round(R));
        }

        internal static void Initialize()
        {
            Arithmetic<float>.UnaryPlus = (Func<float, float>)(V => V);
            Arithmetic<float>.UnaryMinus = (Func<float, float>)(V => -V);
            Arithmetic<float>.Add = (Func<float, float, float>)((L, R) => L + R);
            Arithmetic<float>.Subtract = (Func<float, float, float>)((L, R) => L - R);
            Arithmetic<float>.Multiply = (Func<float, float, float>)((L, R) => L * R);
            // Float division by zero gives infinity or NaN rather than throwing.
            Arithmetic<float>.Divide = (Func<float, float, float>)((L, R) => L / R);
            Arithmetic<float>.Power = (Func<float, float, float>)((L, R) => (float)Math.Pow(L, R));
            Arithmetic<float>.IntegerDivide = new Func<float, float, float>(IntegerDivide);
            Arithmetic<float>.Modulus = (Func<float, float, float>)((L, R) => L % R);
            Arithmetic<float>.Equal = (Func<float, float, bool>)((L, R) => L == R);
            Arithmetic<float>.NotEqual = (Func<float, float, bool>)((L, R) => L != R);
            Arithmetic<float>.LessThan = (Func<float, float, bool>)((L, R) => L < R);
            Arithmetic<float>.LessThanEqual = (Func<float, float, bool>)((L, R) => L <= R);
            Arithmetic<float>.MoreThan = (Func<float, float, bool>)((L, R) => L > R);
            Arithmetic<float>.MoreThanEqual = (Func<float, float, bool>)((L, R) => L >= R);
        }
    }
}
