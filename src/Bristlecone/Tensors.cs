using Microsoft.FSharp.Core;

namespace Bristlecone
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Tensors
    {
        /// <summary>
        /// The shape tag of a tensor holding a single value.
        /// </summary>
        public sealed class Scalar
        {
            private Scalar()
            {
            }
        }

        /// <summary>
        /// A tensor tagged with its shape. The tag is only a type argument; the tensor itself is
        /// read back through Value.
        /// </summary>
        public sealed class TypedTensor<TShape>
        {
            internal TypedTensor(DiffSharp.Tensor value)
            {
                Value = value;
            }

            public DiffSharp.Tensor Value { get; }
        }

        [CompilationMapping(SourceConstructFlags.Module)]
        public static class Typed
        {
            public static TypedTensor<Scalar> ofScalar(double value)
            {
                return new TypedTensor<Scalar>(DiffSharp.dsharp.tensor(value));
            }
        }

        public static DiffSharp.Tensor allocateTensor<T>(T value)
        {
            return DiffSharp.dsharp.tensor(value);
        }
    }
}
