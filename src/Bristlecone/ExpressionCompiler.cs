using System;

namespace Bristlecone {
	public static partial class Language {
		public static partial class ExpressionCompiler {
			internal sealed partial class ModulusOperation : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				/// <summary>
				/// Takes the two operands as a single tuple and returns a new quotation each call.
				/// It never evaluates them, so a zero right operand only matters once the compiled
				/// expression runs.
				/// </summary>
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Deserialize40 rebuilds a quotation from the byte table, using the listed
					// types and the spliced left and right expressions in that order. Swapping
					// left and right changes the meaning of a remainder, because the operation is
					// not symmetric.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(double), typeof(global::Microsoft.FSharp.Core.LanguagePrimitives), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 12, 111, 112, 95, 77, 111, 100, 117, 108, 117, 115, 36, 87, 1, 1, 50, 1, 0, 1, 10, 111, 112, 95, 77, 111, 100, 117, 108, 117, 115, 1, 1, 48, 1, 6, 97, 114, 103, 48, 95, 48, 1, 6, 97, 114, 103, 49, 95, 48, 1, 1, 49, 1, 14, 77, 111, 100, 117, 108, 117, 115, 68, 121, 110, 97, 109, 105, 99, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 51, 0, 1, 1, 2, 3, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 2, 5, 1, 2, 4, 2, 0, 0, 2, 6, 1, 2, 4, 2, 0, 0, 0, 1, 7, 2, 8, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 1, 1, 2, 4, 2, 0, 0, 1, 1, 0, 1, 1, 1, 0, 1, 3, 1, 2, 4, 2, 0, 0, 1, 3, 1, 2, 4, 2, 0, 1, 0, 1, 0, 8, 1, 1, 2, 9, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 11, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 0, 0, 0, 1, 0, 12, 13, 1, 1, 2, 10, 2, 0, 0, 0, 1, 0, 8, 1, 1, 2, 11, 2, 1, 1, 2, 10, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 12, 14, 1, 1, 2, 10, 2, 0, 0, 0, 1, 0, 20, 131, 77, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 40, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 131, 77, 1, 1, 2, 12, 2, 0, 0, 0, 1, 0, 20, 47, 1, 1, 2, 12, 2, 0, 0, 0, 0, 0, 0 }));
				}

				/// <summary>
				/// One shared instance is used because the function holds no state. Each Invoke
				/// builds a fresh expression, so concurrent callers do not share results.
				/// </summary>
				internal static readonly Language.ExpressionCompiler.ModulusOperation ModulusInstance = new Language.ExpressionCompiler.ModulusOperation();
			}
			[Serializable]
			internal sealed class SelectSecondExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::System.String, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal SelectSecondExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::System.String, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					// Item2 is returned as given, with no copy or wrapping, so callers receive the
					// very expression that was passed in.
					return tupledArg.Item2;
				}

				internal static readonly Language.ExpressionCompiler.SelectSecondExpression SelectSecondInstance = new Language.ExpressionCompiler.SelectSecondExpression();
			}
			[Serializable]
			internal sealed class StateLookupUnsupported : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<int, string>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal StateLookupUnsupported() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<int, string> stateLookup) {
					// This always throws and never returns an expression. The index and name in
					// the tuple are ignored, so the message does not identify which lookup caused
					// the failure.
					throw new global::System.Exception("State lookup not supported in equations");
				}

				internal static readonly Language.ExpressionCompiler.StateLookupUnsupported StateLookupUnsupportedInstance = new Language.ExpressionCompiler.StateLookupUnsupported();
			}
			[Serializable]
			internal sealed class NaNExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal NaNExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::Microsoft.FSharp.Core.Unit unit) {
					// The splice array is empty because the quotation has no holes. If a parameter
					// is added, the byte table must also gain a matching splice reference.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), global::System.Array.Empty<global::Microsoft.FSharp.Quotations.FSharpExpr>(), new byte[] { 1, 1, 48, 1, 0, 1, 3, 78, 97, 78, 1, 1, 49, 1, 1, 50, 1, 1, 51, 1, 1, 52, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 128, 178, 5, 0, 1, 0, 1, 2, 1, 0, 0, 1, 0, 8, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 0, 1, 0, 12, 7, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 5, 1, 1, 1, 2, 4, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 12, 8, 1, 1, 2, 4, 1, 0, 0, 0, 1, 0, 20, 131, 80, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 37, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 131, 80, 1, 1, 2, 6, 1, 0, 0, 0, 1, 0, 20, 40, 1, 1, 2, 6, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.NaNExpression NaNExpressionInstance = new Language.ExpressionCompiler.NaNExpression();
			}
			[Serializable]
			internal sealed class IfThenElseExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal IfThenElseExpression() {}
				/// <summary>
				/// Both branches are built into the quotation. Only the compiled form decides at
				/// run time which branch is evaluated.
				/// </summary>
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<double> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> condition = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> whenTrue = tupledArg.Item2;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> whenFalse = tupledArg.Item3;
					// The spliced expressions are passed as whenFalse, condition, whenTrue, which
					// is not the tuple order. The serialized quotation refers to splices by their
					// position in this array, so reordering it to match the tuple would put the
					// wrong branch or the condition in the wrong slot without any compile error.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<double>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(int), typeof(global::Microsoft.FSharp.Core.LanguagePrimitives), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { whenFalse, condition, whenTrue }, new byte[] { 1, 1, 49, 1, 0, 1, 11, 111, 112, 95, 69, 113, 117, 97, 108, 105, 116, 121, 1, 1, 50, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 10, 84, 111, 68, 111, 117, 98, 108, 101, 36, 87, 1, 8, 84, 111, 68, 111, 117, 98, 108, 101, 1, 1, 51, 1, 6, 97, 114, 103, 48, 95, 48, 1, 1, 52, 1, 15, 69, 120, 112, 108, 105, 99, 105, 116, 68, 121, 110, 97, 109, 105, 99, 1, 1, 53, 1, 1, 54, 1, 1, 55, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 44, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 0, 0, 1, 3, 1, 2, 3, 1, 1, 1, 2, 4, 1, 0, 0, 1, 1, 0, 5, 3, 1, 5, 1, 1, 2, 4, 1, 0, 0, 1, 0, 51, 6, 1, 0, 1, 7, 0, 1, 1, 2, 8, 1, 0, 0, 1, 2, 9, 1, 2, 8, 1, 0, 0, 0, 1, 10, 1, 11, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 4, 1, 0, 0, 1, 1, 0, 0, 1, 0, 20, 1, 1, 1, 2, 8, 1, 0, 0, 0, 0, 0, 0, 1, 3, 1, 2, 4, 1, 0, 2, 1, 3, 1, 2, 4, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 12, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 14, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 0, 0, 0, 1, 0, 12, 15, 1, 1, 2, 13, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 14, 1, 1, 1, 2, 13, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 12, 16, 1, 1, 2, 13, 1, 0, 0, 0, 1, 0, 20, 131, 81, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 131, 81, 1, 1, 2, 8, 1, 0, 0, 0, 1, 0, 20, 71, 1, 1, 2, 8, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.IfThenElseExpression IfThenElseInstance = new Language.ExpressionCompiler.IfThenElseExpression();
			}
			[Serializable]
			internal sealed class GreaterThanExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal GreaterThanExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Left is spliced first and right second. Keeping that order is what makes
					// this mean left greater than right rather than the reverse.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 14, 111, 112, 95, 71, 114, 101, 97, 116, 101, 114, 84, 104, 97, 110, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 82, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 45, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 82, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 81, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.GreaterThanExpression GreaterThanInstance = new Language.ExpressionCompiler.GreaterThanExpression();
			}
			[Serializable]
			internal sealed class LessThanExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal LessThanExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// The operand order matters here too. Swapping the array entries would turn
					// less-than into greater-than.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 11, 111, 112, 95, 76, 101, 115, 115, 84, 104, 97, 110, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 83, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 42, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 83, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 78, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.LessThanExpression LessThanInstance = new Language.ExpressionCompiler.LessThanExpression();
			}
			[Serializable]
			internal sealed class EqualityExpression : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal EqualityExpression() {}
				public override global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>> Invoke(global::System.Tuple<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<double>> tupledArg) {
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> left = tupledArg.Item1;
					global::Microsoft.FSharp.Quotations.FSharpExpr<double> right = tupledArg.Item2;
					// Equality compares doubles exactly, so values that differ only by rounding
					// compare unequal, and a NaN operand never compares equal, not even to itself.
					return global::Microsoft.FSharp.Quotations.FSharpExpr.Cast<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>(global::Microsoft.FSharp.Quotations.FSharpExpr.Deserialize40(typeof(global::App.ExpressionTables.LanguageTables), new global::System.Type[] { typeof(global::Bristlecone.Language.ExpressionCompiler.Bool<>), typeof(double), typeof(global::Microsoft.FSharp.Core.Operators), typeof(global::System.Tuple<,>), typeof(string), typeof(global::System.Tuple<,,,,>), typeof(int)}, global::System.Array.Empty<global::System.Type>(), new global::Microsoft.FSharp.Quotations.FSharpExpr[] { left, right }, new byte[] { 1, 1, 50, 1, 0, 1, 11, 111, 112, 95, 69, 113, 117, 97, 108, 105, 116, 121, 1, 1, 49, 1, 1, 48, 1, 4, 66, 111, 111, 108, 1, 1, 51, 1, 1, 52, 1, 1, 53, 1, 1, 54, 1, 10, 68, 101, 98, 117, 103, 82, 97, 110, 103, 101, 1, 70, 47, 85, 115, 101, 114, 115, 47, 114, 117, 110, 110, 101, 114, 47, 119, 111, 114, 107, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 98, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 115, 114, 99, 47, 66, 114, 105, 115, 116, 108, 101, 99, 111, 110, 101, 47, 76, 97, 110, 103, 117, 97, 103, 101, 46, 102, 115, 0, 129, 7, 5, 0, 0, 0, 1, 0, 1, 0, 1, 2, 0, 1, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 0, 1, 3, 1, 2, 3, 1, 0, 1, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 255, 0, 0, 240, 63, 1, 1, 2, 3, 1, 0, 0, 0, 0, 1, 0, 5, 4, 1, 5, 1, 1, 2, 3, 1, 0, 0, 1, 0, 14, 0, 0, 1, 1, 2, 3, 1, 0, 0, 0, 0, 0, 1, 0, 8, 1, 1, 2, 6, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 0, 1, 0, 12, 10, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 8, 1, 1, 2, 8, 1, 1, 1, 2, 7, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 12, 11, 1, 1, 2, 7, 1, 0, 0, 0, 1, 0, 20, 131, 84, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 41, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 131, 84, 1, 1, 2, 9, 1, 0, 0, 0, 1, 0, 20, 77, 1, 1, 2, 9, 1, 0, 0, 0, 0, 0, 0 }));
				}

				internal static readonly Language.ExpressionCompiler.EqualityExpression EqualityInstance = new Language.ExpressionCompiler.EqualityExpression();
			}
			[Serializable]
			internal sealed partial class ExpressionToBoolConverter : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Quotations.FSharpExpr<double>, global::Microsoft.FSharp.Quotations.FSharpExpr<global::Bristlecone.Language.ExpressionCompiler.Bool<double>>> {
				[global::System.Diagnostics.DebuggerNonUserCode()]
				internal ExpressionToBoolConverter() {}
			}
		}
	}
}
