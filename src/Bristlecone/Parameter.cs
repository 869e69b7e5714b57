/*
 * Holds a model's parameters in an F# map keyed by short code, wrapped in a single-case pool.
 * toList reads the pairs back out. F# maps keep their keys sorted by comparison, so the pairs come
 * back in code order and not in insertion order.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Bristlecone
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Parameter
    {
        [CompilationMapping(SourceConstructFlags.Module)]
        public static class Pool
        {
            /// <summary>
            /// One parameter of a model.
            /// </summary>
            [Serializable]
            public sealed class AnyParameter
            {
            }

            /// <summary>
            /// A model's parameters by short code.
            /// </summary>
            [Serializable]
            [CompilationMapping(SourceConstructFlags.SumType)]
            public sealed class ParameterPool
            {
                /// <summary>
                /// The constructor is internal; outside code builds a pool through NewPool.
                /// </summary>
                internal ParameterPool(FSharpMap<ShortCode.ShortCodeValue, AnyParameter> item)
                {
                    Item = item;
                }

                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                public static ParameterPool NewPool(FSharpMap<ShortCode.ShortCodeValue, AnyParameter> item)
                {
                    return new ParameterPool(item);
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public FSharpMap<ShortCode.ShortCodeValue, AnyParameter> Item { get; }

                /// <summary>
                /// The pool has only one case, so Tag is always 0.
                /// </summary>
                public int Tag => 0;
            }

            /// <summary>
            /// The pool's (code, parameter) pairs, in the order of their codes.
            /// </summary>
            public static FSharpList<Tuple<ShortCode.ShortCodeValue, AnyParameter>> toList(ParameterPool pool)
            {
                // The list follows key order. With ordinal codes, "r", "K", "alpha" come out as K,
                // alpha, r.
                return MapModule.ToList(pool.Item);
            }
        }
    }
}
