/*
 * Checks conditioning options as values. Custom options compare, hash and print by their map.
 * Options order first by case and then by map contents. NaN in a map counts as equal to itself
 * only under the plain Equals and the ER comparer.
 */
using System;
using Bristlecone;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;
using static Bristlecone.Conditioning;

public class ConditioningTests
{
    /// <summary>
    /// Builds a one-entry Custom option. ShortCodeTests.Code fails on text that is not a valid
    /// short code.
    /// </summary>
    static ConditioningOption Custom(string code, double value) =>
        ConditioningOption.NewCustom(MapModule.OfArray(new[] { Tuple.Create(ShortCodeTests.Code(code), value) }));

    [Fact]
    public void CustomOptionsCompareAndPrintByTheirMap()
    {
        var option = Custom("x", 2.0);
        Assert.Equal(Custom("x", 2.0), option);
        Assert.Equal(Custom("x", 2.0).GetHashCode(), option.GetHashCode());
        Assert.Contains("Custom", option.ToString());
        Assert.Contains("\"x\"", option.ToString());
        Assert.Equal("RepeatFirstDataPoint", ConditioningOption.RepeatFirstDataPoint.ToString());
    }

    [Fact]
    public void OptionsAreOrderedByCaseThenByMap()
    {
        var empty = ConditioningOption.NewCustom(MapModule.Empty<ShortCode.ShortCodeValue, double>());
        // The order is set by case: NoConditioning, then RepeatFirstDataPoint, then Custom.
        Assert.True(ConditioningOption.NoConditioning.CompareTo(ConditioningOption.RepeatFirstDataPoint) < 0);
        Assert.True(ConditioningOption.RepeatFirstDataPoint.CompareTo(empty) < 0);
        Assert.True(Custom("x", 1.0).CompareTo(Custom("x", 2.0)) < 0);
        // Keys are compared before values, so a map keyed "b" sorts after one keyed "a", even
        // though its value of 1.0 is smaller than 2.0.
        Assert.True(Custom("b", 1.0).CompareTo(Custom("a", 2.0)) > 0);
        // An empty Custom map is still a Custom option, distinct from NoConditioning.
        Assert.NotEqual(ConditioningOption.NoConditioning, empty);
    }

    [Fact]
    public void NaNIsEqualToItselfUnlessTheComparerSaysOtherwise()
    {
        var nan = Custom("x", double.NaN);
        Assert.True(nan.Equals(Custom("x", double.NaN)));
        // F# generic equality treats NaN as unequal to NaN, so the same maps are unequal under it.
        Assert.False(nan.Equals(Custom("x", double.NaN), LanguagePrimitives.GenericEqualityComparer));
        Assert.True(nan.Equals(Custom("x", double.NaN), LanguagePrimitives.GenericEqualityERComparer));
    }
}
