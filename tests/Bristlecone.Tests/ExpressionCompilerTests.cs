/*
 * Builds F# quotations through the ExpressionCompiler instances and evaluates them with
 * LeafExpressionConverter. The tests check that conditionals pick a branch from a Bool condition,
 * and that comparisons yield Bool 1.0 or 0.0. They also check modulus, label dropping, a NaN
 * expression, and the error raised by state lookup.
 */
using System;
using Bristlecone;
using Microsoft.FSharp.Linq.RuntimeHelpers;
using Microsoft.FSharp.Quotations;
using Xunit;
using static Bristlecone.Language.ExpressionCompiler;

public class ExpressionCompilerTests
{
    /// <summary>
    /// EvaluateQuotation returns object, so the result is cast to the quotation's type.
    /// </summary>
    internal static T Eval<T>(FSharpExpr<T> e) => (T)LeafExpressionConverter.EvaluateQuotation(e);

    /// <summary>
    /// FSharpExpr.Value gives an untyped expression, and Cast gives it the double type the
    /// instances expect.
    /// </summary>
    static FSharpExpr<double> N(double x) => FSharpExpr.Cast<double>(FSharpExpr.Value(x));

    static FSharpExpr<Bool<double>> Greater(double a, double b) => GreaterThanExpression.GreaterThanInstance.Invoke(Tuple.Create(N(a), N(b)));

    [Fact]
    public void AConditionalOnAComparisonEvaluatesToItsNumber()
    {
        var conditional = IfThenElseExpression.IfThenElseInstance.Invoke(Tuple.Create(Greater(7, 3), N(10), N(20)));
        // 7 > 3 gives Bool 1.0, so the then-branch value 10 is chosen.
        Assert.Equal(10.0, Eval(conditional));
    }

    [Fact]
    public void ConditionalsTakeTheBranchTheirConditionChooses()
    {
        Assert.Equal(20.0, Eval(IfThenElseExpression.IfThenElseInstance.Invoke(Tuple.Create(Greater(3, 7), N(10), N(20)))));
        var wrapped = ExpressionToBoolConverter.ExpressionToBoolInstance.Invoke(N(1.0));
        Assert.Equal(10.0, Eval(IfThenElseExpression.IfThenElseInstance.Invoke(Tuple.Create(wrapped, N(10), N(20)))));
        // A wrapped 2.0 takes the else branch, so a nonzero value on its own does not count as
        // true here.
        var notOne = ExpressionToBoolConverter.ExpressionToBoolInstance.Invoke(N(2.0));
        Assert.Equal(20.0, Eval(IfThenElseExpression.IfThenElseInstance.Invoke(Tuple.Create(notOne, N(10), N(20)))));
    }

    [Fact]
    public void ComparisonsGiveBoolOneOrZero()
    {
        Assert.Equal(Bool<double>.NewBool(1.0), Eval(Greater(7, 3)));
        // Equal operands are not greater, so the result is 0.0.
        Assert.Equal(Bool<double>.NewBool(0.0), Eval(Greater(3, 3)));
        Assert.Equal(Bool<double>.NewBool(1.0), Eval(LessThanExpression.LessThanInstance.Invoke(Tuple.Create(N(3), N(7)))));
        Assert.Equal(Bool<double>.NewBool(0.0), Eval(LessThanExpression.LessThanInstance.Invoke(Tuple.Create(N(7), N(3)))));
        Assert.Equal(Bool<double>.NewBool(1.0), Eval(EqualityExpression.EqualityInstance.Invoke(Tuple.Create(N(7), N(7)))));
        // NaN is unequal to itself under ==, so equality gives 0.0.
        Assert.Equal(Bool<double>.NewBool(0.0), Eval(EqualityExpression.EqualityInstance.Invoke(Tuple.Create(N(double.NaN), N(double.NaN)))));
    }

    [Fact]
    public void ModulusLabelInvalidAndStateLookup()
    {
        Assert.Equal(1.0, Eval(ModulusOperation.ModulusInstance.Invoke(Tuple.Create(N(7), N(3)))));
        // The result takes the sign of the left operand: −7 mod 3 is −1, as with C#'s %.
        Assert.Equal(-1.0, Eval(ModulusOperation.ModulusInstance.Invoke(Tuple.Create(N(-7), N(3)))));
        var labelled = N(4);
        // The label is dropped and the very same expression object comes back.
        Assert.Same(labelled, SelectSecondExpression.SelectSecondInstance.Invoke(Tuple.Create("label", labelled)));
        // The instance takes F# unit, which is passed as null from C#.
        Assert.True(double.IsNaN(Eval(NaNExpression.NaNExpressionInstance.Invoke(null))));
        // State lookup always throws a plain Exception with this message.
        var error = Assert.Throws<Exception>(() => StateLookupUnsupported.StateLookupUnsupportedInstance.Invoke(Tuple.Create(0, "N")));
        Assert.Equal("State lookup not supported in equations", error.Message);
    }
}
