using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace GenericMath.Operators
{
    [StandardModule]
    [HideModuleName]
    internal sealed class ULong
    {
        /// <summary>
        /// Only zero has an unsigned negation, so every other value raises an overflow instead of
        /// wrapping.
        /// </summary>
        private static ulong UnaryMinus(ulong V)
        {
            if (V == 0UL)
                return 0UL;
            throw new OverflowException("Arithmetic operation resulted in an overflow.");
        }

        internal static void Initialize()
        {
            Arithmetic<ulong>.UnaryPlus = (Func<ulong, ulong>)(V => V);
            Arithmetic<ulong>.UnaryMinus = new Func<ulong, ulong>(UnaryMinus);
            // Checked arithmetic throws on wrap-around, so 0 - 1 fails rather than yielding
            // ulong.MaxValue.
            Arithmetic<ulong>.Add = (Func<ulong, ulong, ulong>)((L, R) => checked(L + R));
            Arithmetic<ulong>.Subtract = (Func<ulong, ulong, ulong>)((L, R) => checked(L - R));
            Arithmetic<ulong>.Multiply = (Func<ulong, ulong, ulong>)((L, R) => checked(L * R));
            // Unsigned division truncates, so Divide and IntegerDivide give the same result and a
            // zero divisor throws.
            Arithmetic<ulong>.Divide = (Func<ulong, ulong, ulong>)((L, R) => L / R);
            // Computed in double and rounded; the checked cast throws when the result exceeds the
            // ulong range.
            Arithmetic<ulong>.Power = (Func<ulong, ulong, ulong>)((L, R) => checked((ulong)Math.Round(Math.Pow(L, R))));
            Arithmetic<ulong>.IntegerDivide = (Func<ulong, ulong, ulong>)((L, R) => L / R);
            Arithmetic<ulong>.Modulus = (Func<ulong, ulong, ulong>)((L, R) => L % R);
            Arithmetic<ulong>.Equal = (Func<ulong, ulong, bool>)((L, R) => L == R);
            Arithmetic<ulong>.NotEqual = (Func<ulong, ulong, bool>)((L, R) => L != R);
            Arithmetic<ulong>.LessThan = (Func<ulong, ulong, bool>)((L, R) => L < R);
            Arithmetic<ulong>.LessThanEqual = (Func<ulong, ulong, bool>)((L, R) => L <= R);
            Arithmetic<ulong>.MoreThan = (Func<ulong, ulong, bool>)((L, R) => L > R);
            Arithmetic<ulong>.MoreThanEqual = (Func<ulong, ulong, bool>)((L, R) => L >= R);
        }
    }
}
