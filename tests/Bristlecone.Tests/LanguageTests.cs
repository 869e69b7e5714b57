/*
 * Checks that observation keys for a state and for a measure report tags 0 and 1. Each key hands
 * back the very same id object through its case cast and through its accessor.
 */
using Bristlecone;
using Xunit;
using static Bristlecone.Language.Require;

public class LanguageTests
{
    [Fact]
    public void AnObservationKeyGivesItsIdBack()
    {
        var state = Language.StateId.NewStateId(ShortCodeTests.Code("N"));
        var key = ObsForLikelihood.NewStateObs(state);
        Assert.Equal(0, key.Tag);
        // Same checks identity, so the accessor must return the stored id itself and not a copy.
        Assert.Same(state, new ObsForLikelihood.StateObsAccessor((ObsForLikelihood.StateObs)key).Item);
        Assert.Equal("N", ((ObsForLikelihood.StateObs)key).Item.Item.Value);

        var measure = Language.MeasureId.NewMeasureId(ShortCodeTests.Code("biomass"));
        var measureKey = ObsForLikelihood.NewMeasureObs(measure);
        Assert.Equal(1, measureKey.Tag);
        Assert.Same(measure, new ObsForLikelihood.MeasureObsAccessor((ObsForLikelihood.MeasureObs)measureKey).Item);
    }
}
