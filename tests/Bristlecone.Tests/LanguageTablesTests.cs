/*
 * Checks the LanguageTables helpers. A pool gives its codes, names and name-to-position index in
 * key order, and a repeated name keeps its last position. ParseShortCode behaves as
 * ShortCode.create, and the shared tensors and default settings hold their values.
 */
using System;
using System.Linq;
using App.ExpressionTables;
using Bristlecone;
using Microsoft.FSharp.Collections;
using Xunit;
using static Bristlecone.Parameter.Pool;

public class LanguageTablesTests
{
    /// <summary>
    /// Builds a pool from code texts. The map keeps one entry per code, so repeated texts would
    /// collapse.
    /// </summary>
    static ParameterPool PoolOf(params string[] codes) =>
        ParameterPool.NewPool(MapModule.OfSeq(codes.Select(c => Tuple.Create(ShortCodeTests.Code(c), new AnyParameter()))));

    [Fact]
    public void APoolGivesItsCodesNamesAndPositions()
    {
        var pool = PoolOf("r", "K", "alpha");
        // Ordinal order puts 'K' (75) before 'a' (97), and "alpha" before "r".
        Assert.Equal(new[] { "K", "alpha", "r" }, LanguageTables.ParameterShortCodes.Invoke(pool).Select(c => c.Value));
        Assert.Equal(new[] { "K", "alpha", "r" }, LanguageTables.ParameterNames.Invoke(pool));
        var index = LanguageTables.ParameterIndexByName.Invoke(pool);
        // The positions are those of the sorted codes, not of the order given to PoolOf.
        Assert.Equal(new[] { 0, 1, 2 }, new[] { index["K"], index["alpha"], index["r"] });
        Assert.Empty(LanguageTables.ParameterIndexByName.Invoke(PoolOf()));
    }

    [Fact]
    public void ANameMetTwiceKeepsItsLastPosition()
    {
        // "a" appears at positions 0 and 2, so the later 2 is kept, and the map holds two names.
        var index = LanguageTables.NameIndexMap.Invoke(new[] { "a", "b", "a" });
        Assert.Equal(2, index.Count);
        Assert.Equal(2, index["a"]);
        Assert.Equal(1, index["b"]);
    }

    [Fact]
    public void ParseShortCodeIsCreate()
    {
        Assert.Equal("sigma", LanguageTables.ParseShortCode.Invoke("sigma").Value.Value);
        // Empty text is not a valid code, so the result is a null option.
        Assert.Null(LanguageTables.ParseShortCode.Invoke(""));
    }

    [Fact]
    public void SharedTensorsHoldTheirValues()
    {
        Assert.Equal(1e8, LanguageTables.LargeTensor.toDouble());
        Assert.Equal(1.0, LanguageTables.UnitTensor.toDouble());
        Assert.Equal(1e6, LanguageTables.BufferTensor.toDouble());
        Assert.Equal(new DateTime(1970, 1, 1), LanguageTables.DefaultTestSettings.StartDate);
    }
}
