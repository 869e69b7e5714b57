/*
 * Builds F# quotation trees over DiffSharp tensors for an expression compiler. Each nested class
 * is a function object that callers reach through its static singleton field. Most of them rebuild
 * a stored, byte-encoded quotation with FSharpExpr.Deserialize40, inserting the caller's
 * expressions into its holes in order. The equality function, the blend helper and the operator
 * helper instead build their trees directly from reflected methods. Comparisons return trees typed
 * as Bool<Tensor>, and blendConditional reads the mask out of that wrapper to mix two tensor
 * branches arithmetically.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using App.ExpressionTables;

namespace Bristlecone
{
    public static partial class Language
    {
        public static partial class ExpressionCompiler
        {
            internal sealed partial class LogExpressionFunction : FSharpFunc<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>
            {
                /// <summary>
                /// Rebuilds a stored quotation on every call and inserts e into its single hole, so
                /// each call returns a new tree.
                /// </summary>
                public override FSharpExpr<DiffSharp.Tensor> Invoke(FSharpExpr<DiffSharp.Tensor> e)
                {
                    // The encoded bytes refer to types by their position in this array, so the
                    // order must match the bytes; adding, removing or reordering an entry breaks
                    // decoding.
                    var referencedTypes = new Type[] { typeof(DiffSharp.dsharp), typeof(DiffSharp.Tensor), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    // F# quotation pickle for the tree. Its indices point into referencedTypes and
                    // the splice array, so change it only together with those two arrays.
                    var serialized = new byte[] { 1, 1, 48, 1, 0, 1, 1, 49, 1, 3, 108, 111, 103, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 128, 198, 5, 0, 31, 0, 1, 1, 1, 2, 2, 1, 0, 0, 1, 2, 2, 1, 0, 3, 0, 0, 1, 3, 1, 2, 2, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 4, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 6, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 5, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 5, 1, 0, 0, 0, 1, 0, 20, 130, 191, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 32, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 130, 191, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 45, 1, 1, 2, 7, 1, 0, 0, 0, 0, 0, 0 };
                    // LanguageTables is the qualifying type whose assembly resolves names in the
                    // pickle. EmptyTypes means the tree has no type holes, and e fills the one
                    // expression hole.
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, new FSharpExpr[] { e }, serialized);
                    // Expr.Cast checks the decoded tree's type and throws if it is not Tensor, so
                    // a mismatch between the bytes and the declared result shows up here.
                    return FSharpExpr.Cast<DiffSharp.Tensor>(quotation);
                }

                /// <summary>
                /// Shared instance that callers use rather than constructing the function again.
                /// </summary>
                internal static readonly LogExpressionFunction LogInstance = new LogExpressionFunction();
            }

            /// <summary>
            /// Function object from one tensor expression to another, with the same
            /// decode-and-splice shape as the log function above.
            /// </summary>
            [Serializable]
            internal sealed class ExpExpressionFunction : FSharpFunc<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>
            {
                /// <summary>
                /// Internal so the function can only be created inside this assembly; ExpInstance
                /// is the instance meant for use.
                /// </summary>
                internal ExpExpressionFunction()
                {
                }

                public override FSharpExpr<DiffSharp.Tensor> Invoke(FSharpExpr<DiffSharp.Tensor> e)
                {
                    // The same type table as the log function, in the same order; the byte array
                    // below is tied to these positions.
                    var referencedTypes = new Type[] { typeof(DiffSharp.dsharp), typeof(DiffSharp.Tensor), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    var serialized = new byte[] { 1, 1, 48, 1, 0, 1, 1, 49, 1, 3, 101, 120, 112, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 128, 198, 5, 0, 31, 0, 1, 1, 1, 2, 2, 1, 0, 0, 1, 2, 2, 1, 0, 3, 0, 0, 1, 3, 1, 2, 2, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 4, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 6, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 5, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 5, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 12, 9, 1, 1, 2, 5, 1, 0, 0, 0, 1, 0, 20, 130, 192, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 32, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 130, 192, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 45, 1, 1, 2, 7, 1, 0, 0, 0, 0, 0, 0 };
                    // e is the only splice, so the stored tree has exactly one hole.
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, new FSharpExpr[] { e }, serialized);
                    return FSharpExpr.Cast<DiffSharp.Tensor>(quotation);
                }

                /// <summary>
                /// Shared singleton for callers; the class has no fields, so one instance can serve
                /// every call.
                /// </summary>
                internal static readonly ExpExpressionFunction ExpInstance = new ExpExpressionFunction();
            }

            /// <summary>
            /// Function object taking a tupled pair of tensor expressions; callers pass (a, b) as
            /// one Tuple rather than as two curried arguments.
            /// </summary>
            [Serializable]
            internal sealed class ModuloExpressionFunction : FSharpFunc<Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<DiffSharp.Tensor>>
            {
                internal ModuloExpressionFunction()
                {
                }

                /// <summary>
                /// Unpacks the pair and hands both operands to the stored tree, which has four
                /// holes.
                /// </summary>
                public override FSharpExpr<DiffSharp.Tensor> Invoke(Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    // This table also lists FSharp.Core Operators, which the pickle refers to by
                    // index alongside the tensor types.
                    var referencedTypes = new Type[] { typeof(DiffSharp.Tensor), typeof(Operators), typeof(DiffSharp.dsharp), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    var serialized = new byte[] { 1, 16, 111, 112, 95, 83, 117, 98, 116, 114, 97, 99, 116, 105, 111, 110, 36, 87, 1, 1, 49, 1, 0, 1, 14, 111, 112, 95, 83, 117, 98, 116, 114, 97, 99, 116, 105, 111, 110, 1, 1, 48, 1, 6, 97, 114, 103, 48, 95, 48, 1, 6, 97, 114, 103, 49, 95, 48, 1, 13, 111, 112, 95, 77, 117, 108, 116, 105, 112, 108, 121, 36, 87, 1, 11, 111, 112, 95, 77, 117, 108, 116, 105, 112, 108, 121, 1, 1, 50, 1, 5, 102, 108, 111, 111, 114, 1, 13, 111, 112, 95, 68, 105, 118, 105, 115, 105, 111, 110, 36, 87, 1, 11, 111, 112, 95, 68, 105, 118, 105, 115, 105, 111, 110, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 200, 5, 0, 51, 0, 1, 1, 2, 3, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 5, 1, 2, 4, 2, 0, 0, 2, 6, 1, 2, 4, 2, 0, 0, 0, 31, 4, 2, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 4, 2, 0, 3, 0, 0, 1, 1, 0, 1, 1, 1, 0, 1, 3, 1, 2, 4, 2, 0, 0, 1, 0, 51, 7, 1, 1, 2, 8, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 5, 1, 2, 4, 2, 0, 0, 2, 6, 1, 2, 4, 2, 0, 0, 0, 31, 4, 2, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 4, 2, 0, 8, 0, 0, 1, 1, 0, 1, 1, 1, 0, 1, 3, 1, 2, 4, 2, 0, 1, 1, 0, 31, 9, 2, 1, 1, 2, 4, 2, 0, 0, 1, 2, 4, 2, 0, 10, 0, 0, 1, 0, 51, 11, 1, 1, 2, 12, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 5, 1, 2, 4, 2, 0, 0, 2, 6, 1, 2, 4, 2, 0, 0, 0, 31, 4, 2, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 4, 2, 0, 12, 0, 0, 1, 1, 0, 1, 1, 1, 0, 1, 3, 1, 2, 4, 2, 0, 2, 1, 3, 1, 2, 4, 2, 0, 3, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 13, 2, 1, 1, 2, 14, 2, 0, 1, 1, 2, 15, 2, 1, 1, 2, 14, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 0, 0, 0, 1, 0, 12, 17, 1, 1, 2, 14, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 15, 2, 1, 1, 2, 14, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 1, 1, 2, 16, 2, 0, 0, 0, 1, 0, 12, 18, 1, 1, 2, 14, 2, 0, 0, 0, 1, 0, 20, 130, 193, 1, 1, 2, 16, 2, 0, 0, 0, 1, 0, 20, 40, 1, 1, 2, 16, 2, 0, 0, 0, 1, 0, 20, 130, 193, 1, 1, 2, 16, 2, 0, 0, 0, 1, 0, 20, 72, 1, 1, 2, 16, 2, 0, 0, 0, 0, 0, 0 };
                    // Holes are filled in array order, so a and b are each inserted twice. The
                    // resulting tree holds two copies of each operand, and swapping the order
                    // would change which operand lands in which hole.
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, new FSharpExpr[] { a, b, a, b }, serialized);
                    // Fails at runtime if the decoded tree is not typed as Tensor.
                    return FSharpExpr.Cast<DiffSharp.Tensor>(quotation);
                }

                /// <summary>
                /// Shared singleton used by callers.
                /// </summary>
                internal static readonly ModuloExpressionFunction ModuloInstance = new ModuloExpressionFunction();
            }

            /// <summary>
            /// Adapter that lets the tupled (condition, whenTrue, whenFalse) form go through the
            /// same FSharpFunc interface as the other builders.
            /// </summary>
            [Serializable]
            internal sealed class BlendConditionalFunction : FSharpFunc<Tuple<FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>>, FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<DiffSharp.Tensor>>
            {
                internal BlendConditionalFunction()
                {
                }

                /// <summary>
                /// Only unpacks the tuple; the tree itself is built by blendConditional below.
                /// </summary>
                public override FSharpExpr<DiffSharp.Tensor> Invoke(Tuple<FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>>, FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    var condition = tupledArg.Item1;
                    var trueExpr = tupledArg.Item2;
                    var falseExpr = tupledArg.Item3;
                    // Argument order matters: Item2 becomes the branch kept where the mask is 1
                    // and Item3 the branch kept where it is 0.
                    return blendConditional(condition, trueExpr, falseExpr);
                }

                internal static readonly BlendConditionalFunction BlendConditionalInstance = new BlendConditionalFunction();
            }

            /// <summary>
            /// Function object over a (string, expression) pair.
            /// </summary>
            [Serializable]
            internal sealed class SelectExpressionFunction : FSharpFunc<Tuple<string, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<DiffSharp.Tensor>>
            {
                internal SelectExpressionFunction()
                {
                }

                /// <summary>
                /// Ignores the string and returns the expression tree unchanged; for ("x", e) the
                /// result is the same e object.
                /// </summary>
                public override FSharpExpr<DiffSharp.Tensor> Invoke(Tuple<string, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    var expr = tupledArg.Item2;
                    return expr;
                }

                internal static readonly SelectExpressionFunction SelectExpressionInstance = new SelectExpressionFunction();
            }

            /// <summary>
            /// Function object that accepts an (int, string) lookup only to reject it.
            /// </summary>
            [Serializable]
            internal sealed class StateLookupUnsupportedFunction : FSharpFunc<Tuple<int, string>, FSharpExpr<DiffSharp.Tensor>>
            {
                internal StateLookupUnsupportedFunction()
                {
                }

                /// <summary>
                /// Always throws, whatever the int and string are, so any equation that reaches a
                /// state lookup aborts compilation with this base Exception type.
                /// </summary>
                public override FSharpExpr<DiffSharp.Tensor> Invoke(Tuple<int, string> stateLookup)
                {
                    throw new Exception("State lookup not supported in equations");
                }

                internal static readonly StateLookupUnsupportedFunction StateLookupUnsupportedInstance = new StateLookupUnsupportedFunction();
            }

            /// <summary>
            /// Takes Unit, so the penalty tree is produced on demand each time the function is
            /// invoked.
            /// </summary>
            [Serializable]
            internal sealed class InvalidPenaltyFunction : FSharpFunc<Unit, FSharpExpr<DiffSharp.Tensor>>
            {
                internal InvalidPenaltyFunction()
                {
                }

                public override FSharpExpr<DiffSharp.Tensor> Invoke(Unit unit)
                {
                    // The type table includes ExpressionCompiler itself, which the pickle refers
                    // to by index.
                    var referencedTypes = new Type[] { typeof(Language.ExpressionCompiler), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    var serialized = new byte[] { 1, 1, 48, 1, 0, 1, 14, 105, 110, 118, 97, 108, 105, 100, 80, 101, 110, 97, 108, 116, 121, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 128, 178, 5, 0, 1, 0, 1, 2, 1, 0, 0, 1, 0, 8, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 0, 1, 0, 12, 7, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 20, 130, 197, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 37, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 130, 197, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 51, 1, 1, 2, 6, 1, 0, 0, 0, 0, 0, 0 };
                    // An empty splice array means the stored tree has no holes and does not depend
                    // on any caller input.
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, Array.Empty<FSharpExpr>(), serialized);
                    // Throws if the decoded tree's type is not Tensor.
                    return FSharpExpr.Cast<DiffSharp.Tensor>(quotation);
                }

                internal static readonly InvalidPenaltyFunction InvalidPenaltyInstance = new InvalidPenaltyFunction();
            }

            /// <summary>
            /// Builds a comparison tree whose type is Bool&lt;Tensor&gt; rather than a plain
            /// tensor, so it can feed blendConditional.
            /// </summary>
            [Serializable]
            internal sealed class GreaterThanComparisonFunction : FSharpFunc<Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>>>
            {
                internal GreaterThanComparisonFunction()
                {
                }

                /// <summary>
                /// Inserts a and b into the stored tree's two holes in that order; swapping them
                /// would swap the compared operands.
                /// </summary>
                public override FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>> Invoke(Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    // Bool<> is given as the open generic definition; the pickle supplies the type
                    // argument itself.
                    var referencedTypes = new Type[] { typeof(Operators), typeof(DiffSharp.Tensor), typeof(ExpressionCompiler.Bool<>), typeof(DiffSharp.dsharp), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    var serialized = new byte[] { 1, 1, 48, 1, 0, 1, 12, 111, 112, 95, 80, 105, 112, 101, 82, 105, 103, 104, 116, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 2, 103, 116, 1, 4, 73, 116, 101, 109, 1, 4, 66, 111, 111, 108, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 1, 55, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 8, 5, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 1, 1, 2, 4, 1, 1, 1, 2, 3, 1, 0, 0, 0, 1, 0, 31, 5, 1, 1, 1, 2, 3, 1, 0, 1, 1, 2, 3, 1, 0, 0, 1, 2, 3, 1, 0, 6, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 2, 7, 1, 2, 3, 1, 0, 0, 0, 5, 4, 1, 8, 1, 1, 2, 3, 1, 0, 0, 1, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 9, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 11, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 0, 0, 0, 1, 0, 12, 13, 1, 1, 2, 10, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 11, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 12, 14, 1, 1, 2, 10, 1, 0, 0, 0, 1, 0, 20, 130, 198, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 45, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 130, 198, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 71, 1, 1, 2, 12, 1, 0, 0, 0, 0, 0, 0 };
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, new FSharpExpr[] { a, b }, serialized);
                    // The cast target is Bool<Tensor>, so the stored tree must produce that
                    // wrapper and not a raw tensor.
                    return FSharpExpr.Cast<ExpressionCompiler.Bool<DiffSharp.Tensor>>(quotation);
                }

                internal static readonly GreaterThanComparisonFunction GreaterThanInstance = new GreaterThanComparisonFunction();
            }

            /// <summary>
            /// Counterpart of the greater-than builder, with the same signature, type table layout
            /// and splice order, and its own stored tree.
            /// </summary>
            [Serializable]
            internal sealed class LessThanComparisonFunction : FSharpFunc<Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>>>
            {
                internal LessThanComparisonFunction()
                {
                }

                /// <summary>
                /// a fills the first hole and b the second, as in the greater-than builder.
                /// </summary>
                public override FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>> Invoke(Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    var referencedTypes = new Type[] { typeof(Operators), typeof(DiffSharp.Tensor), typeof(ExpressionCompiler.Bool<>), typeof(DiffSharp.dsharp), typeof(Tuple<,>), typeof(string), typeof(Tuple<,,,,>), typeof(int) };
                    var serialized = new byte[] { 1, 1, 48, 1, 0, 1, 12, 111, 112, 95, 80, 105, 112, 101, 82, 105, 103, 104, 116, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 2, 108, 116, 1, 4, 73, 116, 101, 109, 1, 4, 66, 111, 111, 108, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 1, 55, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 8, 5, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 1, 1, 2, 4, 1, 1, 1, 2, 3, 1, 0, 0, 0, 1, 0, 31, 5, 1, 1, 1, 2, 3, 1, 0, 1, 1, 2, 3, 1, 0, 0, 1, 2, 3, 1, 0, 6, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 2, 7, 1, 2, 3, 1, 0, 0, 0, 5, 4, 1, 8, 1, 1, 2, 3, 1, 0, 0, 1, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 9, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 11, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 0, 0, 0, 1, 0, 12, 13, 1, 1, 2, 10, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 11, 1, 1, 1, 2, 10, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 12, 14, 1, 1, 2, 10, 1, 0, 0, 0, 1, 0, 20, 130, 199, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 42, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 130, 199, 1, 1, 2, 12, 1, 0, 0, 0, 1, 0, 20, 68, 1, 1, 2, 12, 1, 0, 0, 0, 0, 0, 0 };
                    var quotation = FSharpExpr.Deserialize40(typeof(LanguageTables), referencedTypes, Type.EmptyTypes, new FSharpExpr[] { a, b }, serialized);
                    // Throws if the decoded tree is not typed as Bool<Tensor>.
                    return FSharpExpr.Cast<ExpressionCompiler.Bool<DiffSharp.Tensor>>(quotation);
                }

                internal static readonly LessThanComparisonFunction LessThanInstance = new LessThanComparisonFunction();
            }

            [Serializable]
            internal sealed partial class EqualityComparisonFunction : FSharpFunc<Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>>, FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>>>
            {
                /// <summary>
                /// Internal constructor; EqualityInstance is the instance meant for use.
                /// </summary>
                internal EqualityComparisonFunction()
                {
                }

                /// <summary>
                /// Builds an equality comparison of a and b: the elementwise equality mask, wrapped
                /// in the Bool type as greater and less wrap theirs.
                /// </summary>
                public override FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>> Invoke(Tuple<FSharpExpr<DiffSharp.Tensor>, FSharpExpr<DiffSharp.Tensor>> tupledArg)
                {
                    // Looks up eq by name alone. Reflection returns null if no such public method
                    // exists and throws AmbiguousMatchException if more than one overload matches
                    // the name.
                    var eq = typeof(DiffSharp.dsharp).GetMethod(nameof(DiffSharp.dsharp.eq));
                    // Builds a static call with no target instance. Item1 becomes eq's first
                    // argument and Item2 its second, and Wrap puts the result into the Bool type.
                    return ExpressionCompiler.Bool<DiffSharp.Tensor>.Wrap(FSharpExpr.Call(eq, ListModule.OfArray(new FSharpExpr[] { tupledArg.Item1, tupledArg.Item2 })));
                }

                internal static readonly EqualityComparisonFunction EqualityInstance = new EqualityComparisonFunction();
            }

            /// <summary>
            /// Blends the two branches by the condition's 0/1 mask m: ifTrue * m + ifFalse * (1 - m).
            /// Both branches are always evaluated.
            /// </summary>
            internal static FSharpExpr<DiffSharp.Tensor> blendConditional(FSharpExpr<ExpressionCompiler.Bool<DiffSharp.Tensor>> condition, FSharpExpr<DiffSharp.Tensor> ifTrue, FSharpExpr<DiffSharp.Tensor> ifFalse)
            {
                // The null third argument is F# None for the optional mutability flag, so the
                // variable is immutable; the name "mask" appears only in the tree.
                var mask = new FSharpVar("mask", typeof(DiffSharp.Tensor), null);
                // The same variable node is used twice in the blend below, once per branch.
                var m = FSharpExpr.Var(mask);
                // Embeds the shared LanguageTables.UnitTensor object as a literal in the tree,
                // serving as the one term in (1 - m).
                var one = FSharpExpr.Value(LanguageTables.UnitTensor, typeof(DiffSharp.Tensor));
                // Builds ifTrue*m + ifFalse*(one - m). For ifTrue 3, ifFalse 7 and m 1 this is 3*1
                // + 7*0 = 3; with m 0 it is 3*0 + 7*1 = 7.
                var blend = TensorOperator("op_Addition", TensorOperator("op_Multiply", ifTrue, m), TensorOperator("op_Multiply", ifFalse, TensorOperator("op_Subtraction", one, m)));
                // Reads the condition's Item property to get the raw mask tensor; the null
                // argument means no indexer arguments.
                var item = FSharpExpr.PropertyGet(condition, typeof(ExpressionCompiler.Bool<DiffSharp.Tensor>).GetProperty("Item"), null);
                // The Let evaluates the condition once and binds it to mask, so both uses of m
                // share one value instead of copying the condition tree twice. The cast fixes the
                // result type as Tensor.
                return FSharpExpr.Cast<DiffSharp.Tensor>(FSharpExpr.Let(mask, item, blend));
            }

            /// <summary>
            /// Helper that turns a binary operator name into a call node on Tensor.
            /// </summary>
            private static FSharpExpr TensorOperator(string name, FSharpExpr left, FSharpExpr right)
            {
                // Finds the operator on Tensor by name alone and builds a static call with left as
                // the first argument and right as the second. The order matters for subtraction,
                // as in one - m. GetMethod throws if the name has more than one match and returns
                // null if it has none.
                return FSharpExpr.Call(typeof(DiffSharp.Tensor).GetMethod(name), ListModule.OfArray(new[] { left, right }));
            }

            /// <summary>
            /// The penalty that an invalid value costs: the shared 1e8 tensor. The tree of
            /// InvalidPenaltyFunction reads it as a property.
            /// </summary>
            internal static DiffSharp.Tensor invalidPenalty => LanguageTables.LargeTensor;

            /// <summary>
            /// A tensor holding the number.
            /// </summary>
            internal static DiffSharp.Tensor mkTensor(double value)
            {
                // Creates a DiffSharp tensor holding the single double, using DiffSharp's default
                // settings for anything the call does not specify.
                return DiffSharp.dsharp.tensor(value);
            }
        }
    }
}
