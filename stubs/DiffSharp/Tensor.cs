// Stand-in for DiffSharp's Tensor, which no registry here serves. Every tensor this library makes
// holds one number, so this one holds a single double; it has only the members the library calls.
using System;

namespace DiffSharp
{
    public sealed class Tensor
    {
        private readonly double value;

        internal Tensor(double value)
        {
            this.value = value;
        }

        public double toDouble()
        {
            return value;
        }

        public static Tensor operator +(Tensor a, Tensor b) => new Tensor(a.value + b.value);

        public static Tensor operator -(Tensor a, Tensor b) => new Tensor(a.value - b.value);

        public static Tensor operator *(Tensor a, Tensor b) => new Tensor(a.value * b.value);

        public static Tensor operator /(Tensor a, Tensor b) => new Tensor(a.value / b.value);
    }

    public static class dsharp
    {
        /// <summary>A tensor holding a number.</summary>
        public static Tensor tensor(object value) => new Tensor(Convert.ToDouble(value));

        public static Tensor log(Tensor a) => new Tensor(Math.Log(a.toDouble()));

        public static Tensor exp(Tensor a) => new Tensor(Math.Exp(a.toDouble()));

        public static Tensor floor(Tensor a) => new Tensor(Math.Floor(a.toDouble()));

        /// <summary>1.0 where a is greater than b, 0.0 where not.</summary>
        public static Tensor gt(Tensor a, Tensor b) => new Tensor(a.toDouble() > b.toDouble() ? 1.0 : 0.0);

        /// <summary>1.0 where a is less than b, 0.0 where not.</summary>
        public static Tensor lt(Tensor a, Tensor b) => new Tensor(a.toDouble() < b.toDouble() ? 1.0 : 0.0);

        /// <summary>1.0 where a equals b, 0.0 where not.</summary>
        public static Tensor eq(Tensor a, Tensor b) => new Tensor(a.toDouble() == b.toDouble() ? 1.0 : 0.0);
    }
}
