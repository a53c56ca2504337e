/*
 * Checks the operation tables behind Arithmetic<T> and Math<T>. For integer types, arithmetic is
 * checked: overflow and negation below zero throw OverflowException, division truncates toward
 * zero, and a zero divisor throws DivideByZeroException. float and double stay unchecked and give
 * infinity or NaN, except IntegerDivide, which rounds its operands before dividing. A type that
 * has no table fails when the generic class is first set up, and Math<T> functions are exercised
 * only on float.
 */
using System;
using GenericMath;
using Xunit;

public class GenericMathTests
{
    [Fact]
    public void ByteChecksOverflowAndTruncates()
    {
        // 200 + 55 lands exactly on byte.MaxValue, while 200 + 100 = 300 does not fit and throws.
        Assert.Equal((byte)255, Arithmetic<byte>.Add(200, 55));
        Assert.Throws<OverflowException>(() => Arithmetic<byte>.Add(200, 100));
        Assert.Throws<OverflowException>(() => Arithmetic<byte>.Subtract(3, 5));
        // Negating any nonzero unsigned value leaves the range, while negating zero still gives
        // zero.
        Assert.Throws<OverflowException>(() => Arithmetic<byte>.UnaryMinus(1));
        Assert.Equal((byte)0, Arithmetic<byte>.UnaryMinus(0));
        Assert.Equal((byte)3, Arithmetic<byte>.Divide(7, 2));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<byte>.Divide(7, 0));
        // 2^7 = 128 fits in a byte, while 2^8 = 256 is one past its range.
        Assert.Equal((byte)128, Arithmetic<byte>.Power(2, 7));
        Assert.Throws<OverflowException>(() => Arithmetic<byte>.Power(2, 8));
    }

    [Fact]
    public void UShortChecksOverflowAndTruncates()
    {
        Assert.Throws<OverflowException>(() => Arithmetic<ushort>.Add(65535, 1));
        Assert.Throws<OverflowException>(() => Arithmetic<ushort>.Subtract(3, 5));
        Assert.Throws<OverflowException>(() => Arithmetic<ushort>.UnaryMinus(2));
        Assert.Equal((ushort)3, Arithmetic<ushort>.Divide(7, 2));
        Assert.Equal((ushort)1, Arithmetic<ushort>.Modulus(7, 2));
        Assert.True(Arithmetic<ushort>.LessThan(2, 3));
    }

    [Fact]
    public void IntChecksOverflowAndTruncatesTowardZero()
    {
        // -int.MinValue would be 2^31, one more than int.MaxValue.
        Assert.Throws<OverflowException>(() => Arithmetic<int>.UnaryMinus(int.MinValue));
        Assert.Throws<OverflowException>(() => Arithmetic<int>.Add(int.MaxValue, 1));
        // -7 / 2 = -3.5 truncates toward zero to -3, not down to -4.
        Assert.Equal(-3, Arithmetic<int>.Divide(-7, 2));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<int>.Divide(1, 0));
        Assert.Throws<OverflowException>(() => Arithmetic<int>.Power(2, 31));
        Assert.Equal(1024, Arithmetic<int>.Power(2, 10));
    }

    [Fact]
    public void LongChecksOverflowAndTruncatesTowardZero()
    {
        Assert.Throws<OverflowException>(() => Arithmetic<long>.UnaryMinus(long.MinValue));
        Assert.Throws<OverflowException>(() => Arithmetic<long>.Multiply(long.MaxValue, 2));
        Assert.Equal(-3L, Arithmetic<long>.IntegerDivide(-7, 2));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<long>.Divide(1, 0));
    }

    [Fact]
    public void ULongChecksWrapAround()
    {
        // ulong is checked like the other unsigned types: both 0 - 1 and 2^64 throw.
        Assert.Throws<OverflowException>(() => Arithmetic<ulong>.Subtract(0, 1));
        Assert.Throws<OverflowException>(() => Arithmetic<ulong>.UnaryMinus(1));
        Assert.Throws<OverflowException>(() => Arithmetic<ulong>.Power(2, 64));
        Assert.Equal(3UL, Arithmetic<ulong>.Divide(7, 2));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<ulong>.Divide(7, 0));
    }

    [Fact]
    public void SingleIsUncheckedAndRoundsForIntegerDivide()
    {
        // Floating-point division by zero gives infinity instead of throwing.
        Assert.Equal(float.PositiveInfinity, Arithmetic<float>.Divide(1, 0));
        // Operands are rounded before dividing: 7.6 becomes 8 and 2.4 becomes 2, giving 4, whereas
        // rounding 7.6 / 2.4 ≈ 3.17 would give 3. In the same way 0.4 rounds to 0, hence the throw
        // on the next line.
        Assert.Equal(4f, Arithmetic<float>.IntegerDivide(7.6f, 2.4f));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<float>.IntegerDivide(1, 0.4f));
        Assert.True(Arithmetic<float>.MoreThanEqual(2, 2));
    }

    [Fact]
    public void DoubleIsUncheckedAndRoundsForIntegerDivide()
    {
        Assert.Equal(double.PositiveInfinity, Arithmetic<double>.Multiply(double.MaxValue, 2));
        // A fractional power of a negative base is NaN, whereas Cubrt below gets -2 from -8.
        Assert.True(double.IsNaN(Arithmetic<double>.Power(-8, 1.0 / 3)));
        Assert.Equal(4d, Arithmetic<double>.IntegerDivide(7.6, 2.4));
        Assert.Throws<DivideByZeroException>(() => Arithmetic<double>.IntegerDivide(1, 0.2));
    }

    [Fact]
    public void TypeWithoutTableFailsClearly()
    {
        // The failure surfaces as TypeInitializationException, with NotSupportedException inside,
        // because it is raised while the generic type is being set up.
        var e = Assert.Throws<TypeInitializationException>(() => Arithmetic<decimal>.Add(1, 2));
        Assert.IsType<NotSupportedException>(e.InnerException);
        Assert.Throws<TypeInitializationException>(() => Math<double>.Sqrt(4));
    }

    [Fact]
    public void SingleMathFunctionsKeepTheirDomains()
    {
        // Unlike Power, Cubrt keeps the sign of a negative input.
        Assert.Equal(-2f, Math<float>.Cubrt(-8), 5);
        Assert.Equal(3f, Math<float>.Cubrt(27), 5);
        // UnitStep is 0 at exactly zero and 1 above it.
        Assert.Equal(0f, Math<float>.UnitStep(0));
        Assert.Equal(1f, Math<float>.UnitStep(0.5f));
        // Inverse functions give NaN outside their domain. Acosh needs x ≥ 1, and by their
        // definitions the reciprocal forms take 1/x, so Acosec(0.5), Asech(2) and Acoth(0.5) ask
        // for arcsin(2), arcosh(0.5) and artanh(2).
        Assert.True(float.IsNaN(Math<float>.Acosh(0.5f)));
        // Atanh(1) is at the function's pole, so the result is infinite rather than NaN.
        Assert.True(float.IsInfinity(Math<float>.Atanh(1)));
        Assert.True(float.IsNaN(Math<float>.Acosec(0.5f)));
        Assert.Equal(Math<float>.Asinh(0.5f), Math<float>.Acosech(2), 5);
        Assert.True(float.IsNaN(Math<float>.Asech(2)));
        Assert.True(float.IsNaN(Math<float>.Acoth(0.5f)));
        Assert.Equal(100f, Math<float>.Exp10(2), 3);
    }
}
