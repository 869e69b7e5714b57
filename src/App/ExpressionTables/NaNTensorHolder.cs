/*
 * Keeps one shared scalar tensor built from double.NaN, created once by the static constructor.
 */
using static Bristlecone.Tensors;

namespace App.ExpressionTables
{
    internal static class NaNTensorHolder
    {
        internal static readonly TypedTensor<Scalar> NaNTensor;

        internal static int Counter;

        static NaNTensorHolder()
        {
            // The runtime runs this once, before the class is first used.
            NaNTensor = Typed.ofScalar(double.NaN);
        }
    }
}
