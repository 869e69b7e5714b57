// Stand-in for DiffSharp's Tensor, which no registry here serves: a tensor of doubles holding
// only the members this library calls, with values computed elementwise.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DiffSharp
{
    public sealed class Tensor
    {
        internal readonly double[] values;

        internal Tensor(double[] values)
        {
            this.values = values;
        }

        /// <summary>The value of a tensor of one element.</summary>
        public double toDouble()
        {
            if (values.Length != 1)
            {
                throw new InvalidOperationException("Cannot convert a tensor of " + values.Length + " elements to a double");
            }
            return values[0];
        }
    }

    public static class dsharp
    {
        /// <summary>A tensor from a number, or from a sequence of numbers.</summary>
        public static Tensor tensor(object value)
        {
            return new Tensor(value is IEnumerable<double> items ? items.ToArray() : new[] { Convert.ToDouble(value) });
        }
    }
}
