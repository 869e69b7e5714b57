/*
 * Exercises the expression compiler's function instances, each invoked to build a quoted tensor
 * expression that the shared Eval helper then runs. T lifts a double into a constant tensor
 * quotation, and Value reads a result back as a double. Mask first unwraps the Bool wrapper
 * through Item. Comparisons yield masks of one or zero, which the blend functions use to mix two
 * branches.
 */
using System;
using DiffSharp;
using Microsoft.FSharp.Quotations;
using Xunit;
using static Bristlecone.Language.ExpressionCompiler;
using static ExpressionCompilerTests;

public class TensorExpressionTests
{
    static FSharpExpr<Tensor> T(double x) => FSharpExpr.Cast<Tensor>(FSharpExpr.Value(dsharp.tensor(x)));

    static double Value(FSharpExpr<Tensor> e) => Eval(e).toDouble();

    static double Mask(FSharpExpr<Bool<Tensor>> e) => Eval(e).Item.toDouble();

    static Tuple<FSharpExpr<Tensor>, FSharpExpr<Tensor>> Pair(double a, double b) => Tuple.Create(T(a), T(b));

    [Fact]
    public void ABlendOfAComparisonEvaluatesToItsTensor()
    {
        var condition = GreaterThanComparisonFunction.GreaterThanInstance.Invoke(Pair(7, 3));
        var blend = BlendConditionalFunction.BlendConditionalInstance.Invoke(Tuple.Create(condition, T(10), T(20)));
        // 7 > 3 gives a mask of one, so the blend returns the first branch, 10.
        Assert.Equal(10.0, Value(blend));
    }

    [Fact]
    public void BlendsTakeEachBranchAndMixByTheMask()
    {
        var notGreater = GreaterThanComparisonFunction.GreaterThanInstance.Invoke(Pair(3, 7));
        Assert.Equal(20.0, Value(BlendConditionalFunction.BlendConditionalInstance.Invoke(Tuple.Create(notGreater, T(10), T(20)))));
        var half = FSharpExpr.Cast<Bool<Tensor>>(FSharpExpr.Value(Bool<Tensor>.NewBool(dsharp.tensor(0.25))));
        // A fractional mask mixes the two branches: 0.25 * 10 + 0.75 * 20 = 2.5 + 15 = 17.5.
        Assert.Equal(17.5, Value(blendConditional(half, T(10), T(20))));
    }

    [Fact]
    public void ComparisonsGiveMasksOfOneAndZero()
    {
        Assert.Equal(1.0, Mask(GreaterThanComparisonFunction.GreaterThanInstance.Invoke(Pair(7, 3))));
        // Equal operands give zero, so the comparison is strict.
        Assert.Equal(0.0, Mask(GreaterThanComparisonFunction.GreaterThanInstance.Invoke(Pair(3, 3))));
        Assert.Equal(1.0, Mask(LessThanComparisonFunction.LessThanInstance.Invoke(Pair(3, 7))));
        Assert.Equal(0.0, Mask(LessThanComparisonFunction.LessThanInstance.Invoke(Pair(7, 3))));
        Assert.Equal(1.0, Mask(EqualityComparisonFunction.EqualityInstance.Invoke(Pair(7, 7))));
        Assert.Equal(0.0, Mask(EqualityComparisonFunction.EqualityInstance.Invoke(Pair(7, 3))));
    }

    [Fact]
    public void LogExpModuloLabelPenaltyAndStateLookup()
    {
        Assert.Equal(1.0, Value(LogExpressionFunction.LogInstance.Invoke(T(Math.E))), 12);
        Assert.Equal(Math.E, Value(ExpExpressionFunction.ExpInstance.Invoke(T(1))), 12);
        // Floor-based: -7 - 3 * floor(-7 / 3) = -7 - 3 * -3 = 2.
        Assert.Equal(2.0, Value(ModuloExpressionFunction.ModuloInstance.Invoke(Pair(-7, 3))));
        Assert.Equal(1.0, Value(ModuloExpressionFunction.ModuloInstance.Invoke(Pair(7, 3))));
        var labelled = T(4);
        // Select hands back the very expression it was given, with the label not wrapped around
        // it.
        Assert.Same(labelled, SelectExpressionFunction.SelectExpressionInstance.Invoke(Tuple.Create("label", labelled)));
        // Invoked with null, the penalty still evaluates to the constant 1e8.
        Assert.Equal(1e8, Value(InvalidPenaltyFunction.InvalidPenaltyInstance.Invoke(null)));
        // xUnit's Throws requires exactly the Exception type, so a derived exception type would
        // fail this check.
        Assert.Throws<Exception>(() => StateLookupUnsupportedFunction.StateLookupUnsupportedInstance.Invoke(Tuple.Create(0, "N")));
    }
}
