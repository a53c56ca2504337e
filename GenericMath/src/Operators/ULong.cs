/*
 * Installs ulong delegates into the shared Arithmetic<ulong> table. Add, subtract, multiply and
 * power are checked, so out-of-range results throw OverflowException instead of wrapping.
 * Initialize must run before the slots are used.
 */
using System;

namespace GenericMath.Operators
{
    internal sealed class ULong
    {
        /// <summary>
        /// Zero is the only ulong whose negation is representable, so every nonzero input throws.
        /// </summary>
        private static ulong UnaryMinus(ulong V)
        {
            if (V == 0UL)
                return 0UL;
            throw new OverflowException("Arithmetic operation resulted in an overflow.");
        }

        internal static void Initialize()
        {
            Arithmetic<ulong>.UnaryPlus = V => V;
            Arithmetic<ulong>.UnaryMinus = UnaryMinus;
            Arithmetic<ulong>.Add = (L, R) => checked(L + R);
            Arithmetic<ulong>.Subtract = (L, R) => checked(L - R);
            Arithmetic<ulong>.Multiply = (L, R) => checked(L * R);
            Arithmetic<ulong>.Divide = (L, R) => L / R;
            // Power goes through double, so large results lose precision before rounding. For
            // example, 2 to the 64 lies past the ulong range, and the checked cast throws.
            Arithmetic<ulong>.Power = (L, R) => checked((ulong)Math.Round(Math.Pow(L, R)));
            Arithmetic<ulong>.IntegerDivide = (L, R) => L / R;
            Arithmetic<ulong>.Modulus = (L, R) => L % R;
            Arithmetic<ulong>.Equal = (L, R) => L == R;
            Arithmetic<ulong>.NotEqual = (L, R) => L != R;
            Arithmetic<ulong>.LessThan = (L, R) => L < R;
            Arithmetic<ulong>.LessThanEqual = (L, R) => L <= R;
            Arithmetic<ulong>.MoreThan = (L, R) => L > R;
            Arithmetic<ulong>.MoreThanEqual = (L, R) => L >= R;
        }
    }
}
