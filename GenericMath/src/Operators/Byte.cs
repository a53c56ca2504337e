/*
 * Fills Arithmetic<byte> with operations that compute in int and narrow with a checked cast, so
 * any result outside 0 to 255 throws OverflowException instead of wrapping.
 */
namespace GenericMath.Operators
{
    internal sealed class Byte
    {
        /// <summary>
        /// Only 0 has a byte negation, so UnaryMinus(5) throws.
        /// </summary>
        private static byte UnaryMinus(byte V)
        {
            if (V == 0) { return 0; } else { throw new System.OverflowException("Arithmetic operation resulted in an overflow."); }
        }

        internal static void Initialize()
        {
            Arithmetic<byte>.UnaryPlus = V => V;
            Arithmetic<byte>.UnaryMinus = UnaryMinus;
            Arithmetic<byte>.Add = (L, R) => checked((byte)(L + R));
            // 3 − 5 yields −2 in int, which the checked cast rejects.
            Arithmetic<byte>.Subtract = (L, R) => checked((byte)(L - R));
            // The product is computed in int and only the narrowing to byte is checked, so 20 * 20 =
            // 400 throws OverflowException instead of wrapping to 144.
            Arithmetic<byte>.Multiply = (L, R) => checked((byte)(L * R));
            // A zero divisor throws DivideByZeroException from the int division before the cast
            // runs.
            Arithmetic<byte>.Divide = (L, R) => checked((byte)(L / R));
            // Pow works in double and its result is rounded before the checked cast, so 2^8 = 256
            // throws.
            Arithmetic<byte>.Power = (L, R) => checked((byte)System.Math.Round(System.Math.Pow(L, R)));
            Arithmetic<byte>.IntegerDivide = (L, R) => checked((byte)(L / R));
            Arithmetic<byte>.Modulus = (L, R) => checked((byte)(L % R));
            Arithmetic<byte>.Equal = (L, R) => L == R;
            Arithmetic<byte>.NotEqual = (L, R) => L != R;
            Arithmetic<byte>.LessThan = (L, R) => L < R;
            Arithmetic<byte>.LessThanEqual = (L, R) => L <= R;
            Arithmetic<byte>.MoreThan = (L, R) => L > R;
            Arithmetic<byte>.MoreThanEqual = (L, R) => L >= R;
        }
    }
}
