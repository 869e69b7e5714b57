/*
 * Checks short codes. create accepts 1 to 20 characters and gives null otherwise, a code gives its
 * text back through Value and unwrap, equality is by exact text, and codes order ordinally with
 * any code after null.
 */
using Bristlecone;
using Xunit;

public class ShortCodeTests
{
    /// <summary>
    /// Unwraps the option directly, so invalid text makes this throw instead of returning null.
    /// </summary>
    internal static ShortCode.ShortCodeValue Code(string text) => ShortCode.create(text).Value;

    [Fact]
    public void CreateGivesACodeThatGivesItsTextBack()
    {
        var code = Code("growth");
        Assert.Equal("growth", code.Value);
        Assert.Equal("growth", ShortCode.unwrap(code));
    }

    [Fact]
    public void CreateTakesOneToTwentyCharacters()
    {
        Assert.Null(ShortCode.create(null));
        Assert.Null(ShortCode.create(""));
        Assert.NotNull(ShortCode.create("a"));
        Assert.NotNull(ShortCode.create(new string('x', 20)));
        // The bounds are inclusive: 20 characters pass and 21 fail.
        Assert.Null(ShortCode.create(new string('x', 21)));
    }

    [Fact]
    public void CodesAreEqualByTextWithEqualHashes()
    {
        Assert.Equal(Code("r"), Code("r"));
        Assert.Equal(Code("r").GetHashCode(), Code("r").GetHashCode());
        // Equality is case-sensitive.
        Assert.NotEqual(Code("r"), Code("R"));
        // A code never equals a plain string, even one with the same text.
        Assert.False(Code("r").Equals("r"));
    }

    [Fact]
    public void CodesAreOrderedOrdinallyAndAfterNull()
    {
        // Ordinal: 'B' (66) comes before 'a' (97), unlike a culture-aware order.
        Assert.True(Code("B").CompareTo(Code("a")) < 0);
        Assert.Equal(0, Code("a").CompareTo(Code("a")));
        // Any code sorts after null, giving exactly 1.
        Assert.Equal(1, Code("a").CompareTo((object)null));
    }
}
