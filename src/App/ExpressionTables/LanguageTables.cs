/*
 * Holds shared, lazily built values from the Bristlecone libraries: function objects for
 * short-code and parameter-pool lookups, a name-to-index builder, a few tensors, default test
 * settings and a mutable counter. The runtime initializes every readonly field once, in textual
 * order, when the class is first touched. No initializer reads another field, so reordering them
 * changes nothing that the code relies on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
namespace App.ExpressionTables
{
    /// <summary>
    /// Internal and static, so one copy of each value serves the whole assembly.
    /// </summary>
    internal static class LanguageTables
    {
        /// <summary>
        /// Hides the field from debugger variable windows; it does not change how the field behaves
        /// at run time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<Bristlecone.ShortCode.ShortCodeValue>> ParseShortCode = Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.FSharpOption<Bristlecone.ShortCode.ShortCodeValue>>.FromConverter(Bristlecone.ShortCode.create);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<Bristlecone.Parameter.Pool.ParameterPool, Microsoft.FSharp.Collections.FSharpMap<string, int>> ParameterIndexByName = Bristlecone.Language.ExpressionCompiler.ParameterIndexFunction.ParameterIndexInstance;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<Bristlecone.Parameter.Pool.ParameterPool, System.Collections.Generic.IEnumerable<string>> ParameterNames = Bristlecone.Language.ExpressionCompiler.ParameterNamesFunction.ParameterNamesInstance;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<Bristlecone.Parameter.Pool.ParameterPool, System.Collections.Generic.IEnumerable<Bristlecone.ShortCode.ShortCodeValue>> ParameterShortCodes = Bristlecone.Language.ExpressionCompiler.ParameterShortCodesFunction.ParameterShortCodesInstance;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<System.Tuple<Bristlecone.ShortCode.ShortCodeValue, Bristlecone.Parameter.Pool.AnyParameter>>, System.Collections.Generic.IEnumerable<Bristlecone.ShortCode.ShortCodeValue>> ShortCodesFromPairs = Bristlecone.Language.ExpressionCompiler.PairsToShortCodesFunction.PairsToShortCodesInstance;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Tuple<Bristlecone.ShortCode.ShortCodeValue, Bristlecone.Parameter.Pool.AnyParameter>, Bristlecone.ShortCode.ShortCodeValue> PairToShortCode = Bristlecone.Language.ExpressionCompiler.PairToShortCodeFunction.PairToShortCodeInstance;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Collections.Generic.IEnumerable<Bristlecone.ShortCode.ShortCodeValue>, System.Collections.Generic.IEnumerable<string>> ShortCodesToNames = new Bristlecone.Language.ExpressionCompiler.MapShortCodesFunction(Bristlecone.Language.ExpressionCompiler.ShortCodeToTextFunction.ShortCodeToTextInstance);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Microsoft.FSharp.Core.FSharpFunc<System.Collections.Generic.IEnumerable<string>, Microsoft.FSharp.Collections.FSharpMap<string, int>> NameIndexMap = Bristlecone.Language.ExpressionCompiler.buildIndex<string, string>(Bristlecone.Language.ExpressionCompiler.IdentityKeyFunction.IdentityKeyInstance);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly DiffSharp.Tensor LargeTensor = Bristlecone.Language.ExpressionCompiler.mkTensor(1e+08);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly DiffSharp.Tensor UnitTensor = Bristlecone.Language.ExpressionCompiler.mkTensor(1.0);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly DiffSharp.Tensor BufferTensor = Bristlecone.Tensors.allocateTensor<double>(1e+06);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Bristlecone.Test.TestSettings<System.DateTime, int, System.TimeSpan> DefaultTestSettings = Bristlecone.Test.defaultSettings;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int Counter;
    }
}
