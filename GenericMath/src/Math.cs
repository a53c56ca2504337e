using System;

namespace GenericMath
{
    // The math functions of T, filled by its Initialize in MathFunctions before the first use; a
    // T with no table fails on first use.
    public static class Math<T>
    {
        public static Func<T, T> Sqrt, Cubrt, Abs, Sign, Ceiling, Floor, Truncate, UnitStep;
        public static Func<T, T> Sin, Cos, Tan, Cosec, Sec, Cot;
        public static Func<T, T> Sinh, Cosh, Tanh, Cosech, Sech, Coth;
        public static Func<T, T> Asin, Acos, Atan, Acosec, Asec, Acot;
        public static Func<T, T> Asinh, Acosh, Atanh, Acosech, Asech, Acoth;
        public static Func<T, T> Exp, Exp10, Log, Log10;

        static Math()
        {
            if (typeof(T) == typeof(float)) MathFunctions.Single.Initialize();
            else throw new NotSupportedException("GenericMath has no math functions for " + typeof(T).FullName + ".");
        }
    }
}
