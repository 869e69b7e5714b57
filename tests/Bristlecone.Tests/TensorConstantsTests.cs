using System;
using App.ExpressionTables;
using Xunit;

public class TensorConstantsTests
{
    [Fact]
    public void SharedScalarsHoldTheirValues()
    {
        // One and Unit both hold 1.0. TwoPi holds about 6.283.
        Assert.Equal(1.0, TensorConstants.One.Value.toDouble());
        Assert.Equal(1.0, TensorConstants.Unit.Value.toDouble());
        Assert.Equal(2.0, TensorConstants.Two.Value.toDouble());
        Assert.Equal(0.5, TensorConstants.Half.Value.toDouble());
        Assert.Equal(2 * Math.PI, TensorConstants.TwoPi.Value.toDouble());
        // NaN can only be checked with IsNaN, since it never equals itself.
        Assert.True(double.IsNaN(NaNTensorHolder.NaNTensor.Value.toDouble()));
    }
}
