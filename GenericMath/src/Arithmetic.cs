using System;

namespace GenericMath
{
    // The operators of T. Each type's table is filled by its own Initialize in Operators before
    // the first use; a T with no table fails on first use.
    public static class Arithmetic<T>
    {
        public static Func<T, T> UnaryPlus, UnaryMinus;
        public static Func<T, T, T> Add, Subtract, Multiply, Divide, Power, IntegerDivide, Modulus;
        public static Func<T, T, bool> Equal, NotEqual, LessThan, LessThanEqual, MoreThan, MoreThanEqual;

        static Arithmetic()
        {
            if (typeof(T) == typeof(byte)) Operators.Byte.Initialize();
            else if (typeof(T) == typeof(ushort)) Operators.UShort.Initialize();
            else if (typeof(T) == typeof(int)) Operators.Integer.Initialize();
            else if (typeof(T) == typeof(long)) Operators.Long.Initialize();
            else if (typeof(T) == typeof(ulong)) Operators.ULong.Initialize();
            else if (typeof(T) == typeof(float)) Operators.Single.Initialize();
            else if (typeof(T) == typeof(double)) Operators.Double.Initialize();
            else throw new NotSupportedException("GenericMath has no arithmetic for " + typeof(T).FullName + ".");
        }
    }
}
