/*
 * Fills the delegate slots of Math<float> with float implementations. Most are lambdas that widen
 * the argument to double, call System.Math and narrow the result back to float. The private
 * helpers cover the unit step and the inverse hyperbolic functions, which they compute by their
 * logarithmic formulas, and Initialize assigns them as method groups.
 */
namespace GenericMath.MathFunctions
{
    internal sealed class Single
    {
        /// <summary>
        /// Zero maps to 0, not 1, while NaN fails the comparison and so maps to 1.
        /// </summary>
        private static float UnitStep(float value)
        {
            if (value <= 0f) { return 0f; } else
            {
                return 1f;
            }
        }

        /// <summary>
        /// Uses ln(x + sqrt(x² + 1)), which is defined for every finite x: Asinh(0) = ln(1) = 0.
        /// </summary>
        private static float Asinh(float value)
        {
            return (float)System.Math.Log(value + System.Math.Sqrt(value * value + 1f));
        }

        /// <summary>
        /// Uses ln(x + sqrt(x² − 1)), so below 1 the square root is NaN and so is the result, while
        /// Acosh(1) = 0.
        /// </summary>
        private static float Acosh(float value)
        {
            return (float)System.Math.Log(value + System.Math.Sqrt(value * value - 1f));
        }

        /// <summary>
        /// Uses ½·ln((1 + x)/(1 − x)): Atanh(0.5) = ½·ln 3 ≈ 0.549, at 1 the quotient is infinite,
        /// and outside (−1, 1) it is negative, giving NaN.
        /// </summary>
        private static float Atanh(float value)
        {
            return (float)(0.5 * System.Math.Log((1f + value) / (1f - value)));
        }

        /// <summary>
        /// Takes the reciprocal and reuses the Asinh formula, since acosech(x) = asinh(1/x).
        /// </summary>
        private static float Acosech(float value)
        {
            value = 1 / value;
            return (float)System.Math.Log(value + System.Math.Sqrt(value * value + 1f));
        }

        /// <summary>
        /// Asech(x) = acosh(1/x), so only 0 &lt; x ≤ 1 gives a real result, and Asech(1) = 0.
        /// </summary>
        private static float Asech(float value)
        {
            value = 1 / value;
            return (float)System.Math.Log(value + System.Math.Sqrt(value * value - 1f));
        }

        /// <summary>
        /// Real only for |x| &gt; 1: Acoth(3) = ½·ln 2 ≈ 0.347.
        /// </summary>
        private static float Acoth(float value)
        {
            return (float)(0.5 * System.Math.Log((value + 1f) / (value - 1f)));
        }

        internal static void Initialize()
        {
            Math<float>.Sqrt = V => (float)System.Math.Sqrt(V);
            // Pow with a fractional exponent returns NaN for negative inputs, so the root is taken
            // of the magnitude and the sign put back: the cube root of -8 is -2.
            Math<float>.Cubrt = V => (float)(System.Math.Sign(V) * System.Math.Pow(System.Math.Abs(V), 1d / 3d));
            Math<float>.Abs = V => System.Math.Abs(V);
            Math<float>.Sign = V => System.Math.Sign(V);
            Math<float>.Ceiling = V => (float)System.Math.Ceiling(V);
            Math<float>.Floor = V => (float)System.Math.Floor(V);
            Math<float>.Truncate = V => (float)System.Math.Truncate(V);
            Math<float>.UnitStep = UnitStep;
            Math<float>.Sin = V => (float)System.Math.Sin(V);
            Math<float>.Cos = V => (float)System.Math.Cos(V);
            Math<float>.Tan = V => (float)System.Math.Tan(V);
            // Reciprocals are formed in double before narrowing, so Cosec(0) gives +Infinity
            // rather than an exception.
            Math<float>.Cosec = V => (float)(1d / System.Math.Sin(V));
            Math<float>.Sec = V => (float)(1d / System.Math.Cos(V));
            Math<float>.Cot = V => (float)(1d / System.Math.Tan(V));
            Math<float>.Sinh = V => (float)System.Math.Sinh(V);
            Math<float>.Cosh = V => (float)System.Math.Cosh(V);
            Math<float>.Tanh = V => (float)System.Math.Tanh(V);
            Math<float>.Cosech = V => (float)(1d / System.Math.Sinh(V));
            Math<float>.Sech = V => (float)(1d / System.Math.Cosh(V));
            Math<float>.Coth = V => (float)(1d / System.Math.Tanh(V));
            Math<float>.Asin = V => (float)System.Math.Asin(V);
            Math<float>.Acos = V => (float)System.Math.Acos(V);
            Math<float>.Atan = V => (float)System.Math.Atan(V);
            // Acosec and Asec invert the argument first, so any |V| < 1 gives NaN, while Acot has
            // no such limit.
            Math<float>.Acosec = V => (float)System.Math.Asin(1f / V);
            Math<float>.Asec = V => (float)System.Math.Acos(1f / V);
            Math<float>.Acot = V => (float)System.Math.Atan(1f / V);
            Math<float>.Asinh = Asinh;
            Math<float>.Acosh = Acosh;
            Math<float>.Atanh = Atanh;
            Math<float>.Acosech = Acosech;
            Math<float>.Asech = Asech;
            Math<float>.Acoth = Acoth;
            Math<float>.Exp = V => (float)System.Math.Exp(V);
            Math<float>.Exp10 = V => (float)System.Math.Pow(10d, V);
            Math<float>.Log = V => (float)System.Math.Log(V);
            Math<float>.Log10 = V => (float)System.Math.Log10(V);
        }
    }
}
