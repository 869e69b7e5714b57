/*
 * Shared scalar tensors, created once on first use of the class, for expression code to reuse.
 */
using static Bristlecone.Tensors;
using System;
using System.Diagnostics;

namespace App.ExpressionTables
{
    internal static class TensorConstants
    {

        /// <summary>
        /// This attribute hides each member from debugger variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TypedTensor<Scalar> One = Typed.ofScalar(1);
        /// <summary>
        /// Unit is built from the same value, 1, as One.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TypedTensor<Scalar> Unit = Typed.ofScalar(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TypedTensor<Scalar> Two = Typed.ofScalar(2);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TypedTensor<Scalar> Half = Typed.ofScalar(0.5);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TypedTensor<Scalar> TwoPi = Typed.ofScalar(2 * Math.PI);
        /// <summary>
        /// Counter alone is mutable, so all callers share and can change one value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int Counter = 0;
    }
}
