/*
 * Installs ushort delegates into the shared Arithmetic<ushort> table. C# widens ushort operands to
 * int, so each result is cast back under checked and throws OverflowException rather than
 * wrapping.
 */
using System;

namespace GenericMath.Operators
{
	internal sealed class UShort
	{
		/// <summary>
		/// Only zero negates to a valid ushort, and any other value throws.
		/// </summary>
		private static ushort UnaryMinus(ushort V)
		{
			if (V == 0)
			{
				return 0;
			}
			throw new OverflowException("Arithmetic operation resulted in an overflow.");
		}

		internal static void Initialize()
		{
			Arithmetic<ushort>.UnaryPlus = (V) => V;
			Arithmetic<ushort>.UnaryMinus = UnaryMinus;
			Arithmetic<ushort>.Add = (L, R) => checked((ushort)(L + R));
			// For example, 3 - 5 gives int -2, and the checked cast to ushort throws instead of
			// yielding 65534.
			Arithmetic<ushort>.Subtract = (L, R) => checked((ushort)(L - R));
			Arithmetic<ushort>.Multiply = (L, R) => checked((ushort)(L * R));
			Arithmetic<ushort>.Divide = (L, R) => checked((ushort)(L / R));
			Arithmetic<ushort>.Power = (L, R) => checked((ushort)Math.Round(Math.Pow(L, R)));
			Arithmetic<ushort>.IntegerDivide = (L, R) => checked((ushort)(L / R));
			Arithmetic<ushort>.Modulus = (L, R) => checked((ushort)(L % R));
			Arithmetic<ushort>.Equal = (L, R) => L == R;
			Arithmetic<ushort>.NotEqual = (L, R) => L != R;
			Arithmetic<ushort>.LessThan = (L, R) => L < R;
			Arithmetic<ushort>.LessThanEqual = (L, R) => L <= R;
			Arithmetic<ushort>.MoreThan = (L, R) => L > R;
			Arithmetic<ushort>.MoreThanEqual = (L, R) => L >= R;
		}
	}
}
