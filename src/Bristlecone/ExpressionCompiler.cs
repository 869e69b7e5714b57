/*
 * Builds typed F# quotation fragments for a small expression language over doubles, and derives a
 * name-to-position map from a parameter pool. Each operation is a stateless FSharpFunc with one
 * shared static instance. Most operations rebuild a stored quotation from a byte blob, splice the
 * caller's sub-expressions into it, and cast the result to the expected type. The comparisons
 * return quotations of Bool<double>, which IfThenElseExpression takes as its condition, and
 * ExpressionToBoolConverter reaches the same type through Bool<T>.Wrap. The parameter path runs
 * from the pool to its (short code, parameter) pairs, then to the codes, then through
 * LanguageTables.ShortCodesToNames to LanguageTables.NameIndexMap.
 */
using System;

namespace Bristlecone {
	public static partial class Language {
		public static partial class ExpressionCompiler {
			internal sealed partial class ModulusOperation : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				/// <summary>
				/// Takes both operand quotations as one tuple and returns a new double-typed
				/// quotation; nothing is evaluated here, only an expression tree is built.
				/// </summary>
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Rebuilds the stored quotation from the blob with left and right spliced in.
					// The blob refers to the referenced-type array and the splice array by
					// position, so the order of either array must be kept unless the bytes are
					// rebuilt to match. FSharpExpr.Cast then checks that the result has type
					// double and throws if it does not, so a mismatch shows up when Invoke runs,
					// not when the quotation is later evaluated.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(double), typeof(global::Microsoft.FSharp.Core.LanguagePrimitives), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 12, 111, 112, 95, 77, 111, 100, 117, 108, 117, 115, 36, 87, 1, 1, 50, 1, 0, 1, 10, 111, 112, 95, 77, 111, 100, 117, 108, 117, 115, 1, 1, 48, 1, 6, 97, 114, 103, 48, 95, 48, 1, 6, 97, 114, 103, 49, 95, 48, 1, 1, 49, 1, 14, 77, 111, 100, 117, 108, 117, 115, 68, 121, 110, 97, 109, 105, 99, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 51, 0, 1, 1, 2, 3, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 5, 1, 2, 4, 2, 0, 0, 2, 6, 1, 2, 4, 2, 0, 0, 0, 1, 7, 2, 8, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 1, 0, 1, 1, 1, 0, 1, 3, 1, 2, 4, 2, 0, 0, 1, 3, 1, 2, 4, 2, 0, 1, 0, 1, 0, 8, 1, 1, 2, 9, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 11, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 0, 0, 0, 1, 0, 12, 13, 1, 1, 2, 10, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 11, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 12, 14, 1, 1, 2, 10, 2, 0, 0, 0, 1, 0, 20, 131, 77, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 40, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 131, 77, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 47, 1, 1, 2, 12, 2, 0, 0, 0, 0, 0, 0 }));
				}

				/// <summary>
				/// One shared instance is enough because the class holds no state; callers use this
				/// field rather than constructing their own.
				/// </summary>
				internal static readonly Language.ExpressionCompiler.ModulusOperation ModulusInstance = new Language.ExpressionCompiler.ModulusOperation();
			}
			/// <summary>
			/// Drops the string half of a name/expression pair and keeps the expression.
			/// </summary>
			[Serializable]
			internal sealed class SelectSecondExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::System.String, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal SelectSecondExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::System.String, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					// No copy, rebuild or cast is made: the caller gets back the same
					// FSharpExpr<double> object that sat in the pair.
					return tupledArg.Item2;
				}

				internal static readonly Language.ExpressionCompiler.SelectSecondExpression SelectSecondInstance = new Language.ExpressionCompiler.SelectSecondExpression();
			}
			/// <summary>
			/// Handler for the (int, string) lookup case; it never returns a value.
			/// </summary>
			[Serializable]
			internal sealed class StateLookupUnsupported : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int, string>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal StateLookupUnsupported() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<int, string> stateLookup) {
					// The exception is raised while the quotation is being built, because Invoke
					// is what produces the expression. The tuple's contents are never read, so
					// every lookup fails the same way whatever index or name it carries.
					throw new global::System.Exception("State lookup not supported in equations");
				}

				internal static readonly Language.ExpressionCompiler.StateLookupUnsupported StateLookupUnsupportedInstance = new Language.ExpressionCompiler.StateLookupUnsupported();
			}
			/// <summary>
			/// Takes unit and needs no operand, so its stored quotation is rebuilt with an empty
			/// splice array.
			/// </summary>
			[Serializable]
			internal sealed class NaNExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal NaNExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
					// Each call deserializes the blob again and returns a new expression object.
					// The blob reads the referenced-type array by position, so its order must be
					// kept, and Cast checks that the result type is double.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 1, 48, 1, 0, 1, 3, 78, 97, 78, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 128, 178, 5, 0, 1, 0, 1, 2, 1, 0, 0, 1, 0, 8, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 0, 1, 0, 12, 7, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 20, 131, 80, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 37, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 131, 80, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 40, 1, 1, 2, 6, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.NaNExpression NaNExpressionInstance = new Language.ExpressionCompiler.NaNExpression();
			}
			/// <summary>
			/// Builds a double-valued quotation from a Bool&lt;double&gt; condition and two double
			/// branches. The condition can come from the comparison functions below or from
			/// ExpressionToBoolConverter.
			/// </summary>
			[Serializable]
			internal sealed class IfThenElseExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal IfThenElseExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					// The tuple is split into named parts so that they can be placed in the splice
					// array below in the order the blob expects.
					global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> condition = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> whenTrue = tupledArg.Item2;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> whenFalse = tupledArg.Item3;
					// The splices are passed as whenFalse, condition, whenTrue, which is not tuple
					// order. The blob picks splices by position, so reordering them would exchange
					// the branches or put a branch where the condition belongs. The open Bool<>
					// definition is among the referenced types so that the blob can name the union
					// type, and Cast then checks that the whole result is double.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(int), typeof(global::Microsoft.FSharp.Core.LanguagePrimitives), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { whenFalse, condition, whenTrue }, new byte[] { 1, 1, 49, 1, 0, 1, 11, 111, 112, 95, 69, 113, 117, 97, 108, 105, 116, 121, 1, 1, 50, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 10, 84, 111, 68, 111, 117, 98, 108, 101, 36, 87, 1, 8, 84, 111, 68, 111, 117, 98, 108, 101, 1, 1, 51, 1, 6, 97, 114, 103, 48, 95, 48, 1, 1, 52, 1, 15, 69, 120, 112, 108, 105, 99, 105, 116, 68, 121, 110, 97, 109, 105, 99, 1, 1, 53, 1, 1, 54, 1, 1, 55, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 44, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 0, 0, 1, 3, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 0, 1, 1, 0, 5, 3, 1, 5, 1, 1, 2, 4, 1, 0, 0, 1, 0, 51, 6, 1, 0, 1, 7, 0, 1, 1, 2, 8, 1, 0, 0, 1, 2, 9, 1, 2, 8, 1, 0, 0, 0, 1, 10, 1, 11, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 4, 1, 0, 0, 1, 1, 0, 0, 1, 0, 20, 1, 1, 1, 2, 8, 1, 0, 0, 0, 0, 0, 0, 1, 3, 1, 2, 4, 1, 0, 2, 1, 3, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 12, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 14, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 0, 0, 0, 1, 0, 12, 15, 1, 1, 2, 13, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 14, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 12, 16, 1, 1, 2, 13, 1, 0, 0, 0, 1, 0, 20, 131, 81, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 131, 81, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 71, 1, 1, 2, 8, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.IfThenElseExpression IfThenElseInstance = new Language.ExpressionCompiler.IfThenElseExpression();
			}
			/// <summary>
			/// Turns two double quotations into a Bool&lt;double&gt; quotation, ready to serve as
			/// the condition of IfThenElseExpression.
			/// </summary>
			[Serializable]
			internal sealed class GreaterThanExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal GreaterThanExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Same shape as the other binary operations: left and right are spliced into
					// the blob by position, and the result is cast to FSharpExpr<Bool<double>>.
					// The cast throws at once if the rebuilt expression has any other type.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 14, 111, 112, 95, 71, 114, 101, 97, 116, 101, 114, 84, 104, 97, 110, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 82, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 45, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 82, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 81, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.GreaterThanExpression GreaterThanInstance = new Language.ExpressionCompiler.GreaterThanExpression();
			}
			/// <summary>
			/// Same inputs and output type as GreaterThanExpression; only its stored blob differs.
			/// </summary>
			[Serializable]
			internal sealed class LessThanExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal LessThanExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Splice order is left, then right. The blob decides which side each one
					// fills, so exchanging them would change which operand is compared against
					// which.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 11, 111, 112, 95, 76, 101, 115, 115, 84, 104, 97, 110, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 83, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 42, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 83, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 78, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.LessThanExpression LessThanInstance = new Language.ExpressionCompiler.LessThanExpression();
			}
			/// <summary>
			/// Same signature as the other two comparisons. Its result is a quotation to evaluate
			/// later, not a test of whether the two quotations are equal now.
			/// </summary>
			[Serializable]
			internal sealed class EqualityExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal EqualityExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// left and right are spliced by position, as in the other comparisons, and the
					// cast to Bool<double> is checked here rather than when the expression runs.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 11, 111, 112, 95, 69, 113, 117, 97, 108, 105, 116, 121, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 84, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 84, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 77, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.EqualityExpression EqualityInstance = new Language.ExpressionCompiler.EqualityExpression();
			}
			[Serializable]
			internal sealed partial class ExpressionToBoolConverter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ExpressionToBoolConverter() {}
				/// <summary>
				/// Wraps the number in the Bool case, as the comparisons wrap their 1.0 and 0.0.
				/// </summary>
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::Microsoft.FSharp.Quotations.FSharpExpr<double> e) {
					// e goes in as its untyped base FSharpExpr. Since e is typed as double and T
					// is double here, the argument type matches the case field, so the type checks
					// inside Wrap pass.
					return Language.ExpressionCompiler.Bool<double>.Wrap(e);
				}

				/// <summary>
				/// Shared stateless instance, like the other singleton fields beside it.
				/// </summary>
				internal static readonly Language.ExpressionCompiler.ExpressionToBoolConverter ExpressionToBoolInstance = new Language.ExpressionCompiler.ExpressionToBoolConverter();
			}
			/// <summary>
			/// The condition of the expression language: a value that stands for true or false.
			/// Two conditions are equal when their values are.
			/// </summary>
			[Serializable]
			[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
			public sealed class Bool<T> : global::System.IEquatable<global::Bristlecone.Language.ExpressionCompiler.Bool<T>> {
				/// <summary>
				/// Only this constructor and NewBool create cases. Item is set once here and never
				/// changes, so the hash code stays stable for the object's life.
				/// </summary>
				internal Bool(T item) {
					this.Item = item;
				}

				/// <summary>
				/// Public factory for the single union case. It wraps the item without checking it,
				/// so a null item for a reference-type T is accepted.
				/// </summary>
				[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
				public static global::Bristlecone.Language.ExpressionCompiler.Bool<T> NewBool(T item) {
					return new global::Bristlecone.Language.ExpressionCompiler.Bool<T>(item);
				}

				[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
				public T Item { get; }

				/// <summary>
				/// Always 0, because the union has exactly one case; code that switches on Tag has
				/// a single branch to handle.
				/// </summary>
				public int Tag => 0;

				/// <summary>
				/// The quotation that builds the Bool case around the value of e.
				/// </summary>
				internal static global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<T>> Wrap(global::Microsoft.FSharp.Quotations.FSharpExpr e) {
					// Index 0 is the only case of this single-case union. The null argument stands
					// for no binding-flags option, so the default lookup is used. The case is
					// looked up again on every call to Wrap rather than cached.
					var boolCase = global::Microsoft.FSharp.Reflection.FSharpType.GetUnionCases(typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<T>), null)[0];
					// NewUnionCase builds the expression that constructs the case with e as its
					// one field, and it checks e's type against the field type T. Cast then fixes
					// the static type to Bool<T>. For example, with T = double and e of type
					// double, the result is a quotation that, when evaluated, yields a
					// Bool<double> holding e's value.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<T>>(global::Microsoft.FSharp.Quotations.FSharpExpr.NewUnionCase(boolCase, global::Microsoft.FSharp.Collections.ListModule.OfArray(new[] { e })));
				}

				public bool Equals(global::Bristlecone.Language.ExpressionCompiler.Bool<T> obj) {
					// Bool<T> defines no == operator, so obj != null is a reference check, and a
					// null argument gives false rather than an exception. Items are then compared
					// with F#'s equivalence-relation equality, under which a NaN item equals
					// another NaN item, so two Bool<double> holding NaN count as equal.
					return obj != null && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.Item, obj.Item);
				}

				public override bool Equals(object obj) {
					// The as-cast yields null for null or for any other type, and the typed
					// overload turns that into false.
					return Equals(obj as global::Bristlecone.Language.ExpressionCompiler.Bool<T>);
				}

				public override int GetHashCode() {
					// Hashes the item with the same F# generic rules used by Equals, so two equal
					// Bools always hash alike.
					return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashIntrinsic(this.Item);
				}
			}
			/// <summary>
			/// Returns a function that takes a sequence to a map from each item's key to its
			/// 0-based position in the sequence.
			/// </summary>
			internal static global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<T>, global::Microsoft.FSharp.Collections.FSharpMap<TKey, int>> buildIndex<T, TKey>(global::Microsoft.FSharp.Core.FSharpFunc<T, TKey> toKey) {
				// Only captures toKey. No sequence is read until the returned function is invoked,
				// and the same function can be reused on many sequences.
				return new Language.ExpressionCompiler.BuildIndexFunction<T, TKey>(toKey);
			}
			[Serializable]
			internal sealed class BuildIndexFunction<T, TKey> : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<T>, global::Microsoft.FSharp.Collections.FSharpMap<TKey, int>> {
				/// <summary>
				/// Key selector, applied once to each item in sequence order on every Invoke.
				/// </summary>
				internal readonly global::Microsoft.FSharp.Core.FSharpFunc<T, TKey> toKey;
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal BuildIndexFunction(global::Microsoft.FSharp.Core.FSharpFunc<T, TKey> toKey) {
					this.toKey = toKey;
				}
				/// <summary>
				/// An empty sequence gives an empty map. The whole sequence is read eagerly, once,
				/// before the map is built.
				/// </summary>
				public override global::Microsoft.FSharp.Collections.FSharpMap<TKey, int> Invoke(global::System.Collections.Generic.IEnumerable<T> items) {
					// A key met again keeps its last position.
					var entries = new global::System.Collections.Generic.List<global::System.Tuple<TKey, int>>();
					foreach (T item in items) {
						// entries.Count is read before Add, so it equals the item's 0-based
						// position. For example, items a, b, a with identity keys give entries
						// (a,0), (b,1), (a,2), and the map built below holds a→2 and b→1.
						entries.Add(global::System.Tuple.Create(this.toKey.Invoke(item), entries.Count));
					}
					// Map.ofSeq adds entries in list order, which is why later duplicates win. The
					// map is ordered by F# comparison on TKey, so iterating it follows key order,
					// not sequence position.
					return global::Microsoft.FSharp.Collections.MapModule.OfSeq(entries);
				}
			}
			/// <summary>
			/// Projection used by PairsToShortCodesFunction: it keeps the short code of a (code,
			/// parameter) pair and discards the parameter.
			/// </summary>
			[Serializable]
			internal sealed class PairToShortCodeFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Bristlecone.ShortCode.ShortCodeValue, global::Bristlecone.Parameter.Pool.AnyParameter>, global::Bristlecone.ShortCode.ShortCodeValue> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal PairToShortCodeFunction() {}
				public override global::Bristlecone.ShortCode.ShortCodeValue Invoke(global::System.Tuple<global::Bristlecone.ShortCode.ShortCodeValue, global::Bristlecone.Parameter.Pool.AnyParameter> pair) {
					return pair.Item1;
				}

				internal static readonly Language.ExpressionCompiler.PairToShortCodeFunction PairToShortCodeInstance = new Language.ExpressionCompiler.PairToShortCodeFunction();
			}
			/// <summary>
			/// Maps a whole list of (code, parameter) pairs down to their codes, keeping list
			/// order.
			/// </summary>
			[Serializable]
			internal sealed class PairsToShortCodesFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Bristlecone.ShortCode.ShortCodeValue, global::Bristlecone.Parameter.Pool.AnyParameter>>, global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal PairsToShortCodesFunction() {}
				public override global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue> Invoke(global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::Bristlecone.ShortCode.ShortCodeValue, global::Bristlecone.Parameter.Pool.AnyParameter>> pairs) {
					// Seq.map is lazy: the pairs are not walked until the result is enumerated,
					// and each enumeration maps the list again.
					return global::Microsoft.FSharp.Collections.SeqModule.Map(Language.ExpressionCompiler.PairToShortCodeFunction.PairToShortCodeInstance, pairs);
				}

				internal static readonly Language.ExpressionCompiler.PairsToShortCodesFunction PairsToShortCodesInstance = new Language.ExpressionCompiler.PairsToShortCodesFunction();
			}
			/// <summary>
			/// First step from a pool toward names: it gives the pool's short codes in the order
			/// Pool.toList lists its pairs.
			/// </summary>
			[Serializable]
			internal sealed class ParameterShortCodesFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.Parameter.Pool.ParameterPool, global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ParameterShortCodesFunction() {}
				public override global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue> Invoke(global::Bristlecone.Parameter.Pool.ParameterPool pool) {
					// Pool.toList runs at once, but the codes are only taken out of the pairs when
					// the returned sequence is enumerated.
					return Language.ExpressionCompiler.PairsToShortCodesFunction.PairsToShortCodesInstance.Invoke(global::Bristlecone.Parameter.Pool.toList(pool));
				}

				internal static readonly Language.ExpressionCompiler.ParameterShortCodesFunction ParameterShortCodesInstance = new Language.ExpressionCompiler.ParameterShortCodesFunction();
			}
			/// <summary>
			/// Converts one short code to a string by delegating to ShortCode.unwrap.
			/// </summary>
			[Serializable]
			internal sealed class ShortCodeToTextFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.ShortCode.ShortCodeValue, string> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ShortCodeToTextFunction() {}
				public override string Invoke(global::Bristlecone.ShortCode.ShortCodeValue code) {
					// The string from ShortCode.unwrap is returned as is, without checks or
					// formatting.
					return global::Bristlecone.ShortCode.unwrap(code);
				}

				internal static readonly Language.ExpressionCompiler.ShortCodeToTextFunction ShortCodeToTextInstance = new Language.ExpressionCompiler.ShortCodeToTextFunction();
			}
			/// <summary>
			/// Applies a converter supplied at construction to every code in a sequence.
			/// </summary>
			[Serializable]
			internal sealed class MapShortCodesFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue>, global::System.Collections.Generic.IEnumerable<string>> {
				/// <summary>
				/// Converter applied to each code. Because it is captured per instance, different
				/// instances can carry different conversions.
				/// </summary>
				internal readonly global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.ShortCode.ShortCodeValue, string> toText;
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal MapShortCodesFunction(global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.ShortCode.ShortCodeValue, string> toText) {
					this.toText = toText;
				}
				public override global::System.Collections.Generic.IEnumerable<string> Invoke(global::System.Collections.Generic.IEnumerable<global::Bristlecone.ShortCode.ShortCodeValue> codes) {
					// Lazy like the other Seq.map calls: toText runs once per code on each
					// enumeration, so a costly or side-effecting converter runs again on every
					// pass.
					return global::Microsoft.FSharp.Collections.SeqModule.Map(this.toText, codes);
				}
			}
			/// <summary>
			/// Gets the pool's names by feeding its short codes to
			/// LanguageTables.ShortCodesToNames.
			/// </summary>
			[Serializable]
			internal sealed class ParameterNamesFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.Parameter.Pool.ParameterPool, global::System.Collections.Generic.IEnumerable<string>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ParameterNamesFunction() {}
				public override global::System.Collections.Generic.IEnumerable<string> Invoke(global::Bristlecone.Parameter.Pool.ParameterPool pool) {
					// The codes sequence is passed unevaluated, so the pool's pairs are read only
					// when that function or its result enumerates it.
					return global::App.ExpressionTables.LanguageTables.ShortCodesToNames.Invoke(Language.ExpressionCompiler.ParameterShortCodesFunction.ParameterShortCodesInstance.Invoke(pool));
				}

				internal static readonly Language.ExpressionCompiler.ParameterNamesFunction ParameterNamesInstance = new Language.ExpressionCompiler.ParameterNamesFunction();
			}
			/// <summary>
			/// Returns its argument unchanged.
			/// </summary>
			[Serializable]
			internal sealed class IdentityKeyFunction : global::Microsoft.FSharp.Core.FSharpFunc<string, string> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal IdentityKeyFunction() {}
				/// <summary>
				/// Its type fits the toKey parameter of buildIndex for string items, where it makes
				/// each name its own key.
				/// </summary>
				public override string Invoke(string name) {
					return name;
				}

				internal static readonly Language.ExpressionCompiler.IdentityKeyFunction IdentityKeyInstance = new Language.ExpressionCompiler.IdentityKeyFunction();
			}
			/// <summary>
			/// Turns a parameter pool into a map from each name to an int, through the names chain
			/// above.
			/// </summary>
			[Serializable]
			internal sealed class ParameterIndexFunction : global::Microsoft.FSharp.Core.FSharpFunc<global::Bristlecone.Parameter.Pool.ParameterPool, global::Microsoft.FSharp.Collections.FSharpMap<string, int>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ParameterIndexFunction() {}
				public override global::Microsoft.FSharp.Collections.FSharpMap<string, int> Invoke(global::Bristlecone.Parameter.Pool.ParameterPool pool) {
					// Last step of the chain: pool, then short codes, then names, then
					// LanguageTables.NameIndexMap. The map comes entirely from that table
					// function, and every step before it stays lazy until the names are
					// enumerated.
					return global::App.ExpressionTables.LanguageTables.NameIndexMap.Invoke(Language.ExpressionCompiler.ParameterNamesFunction.ParameterNamesInstance.Invoke(pool));
				}

				internal static readonly Language.ExpressionCompiler.ParameterIndexFunction ParameterIndexInstance = new Language.ExpressionCompiler.ParameterIndexFunction();
			}
		}
	}
}
