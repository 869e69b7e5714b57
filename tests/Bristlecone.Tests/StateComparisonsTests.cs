/*
 * Pins equality, hashing and ordering for LogEvent union values and ThreadStatus records, both
 * through Equals, GetHashCode and CompareTo and through the F# generic comparers. Two events match
 * only when their case and their payload both match. The comparer passed in reaches the payload,
 * so NaN payloads can be equal under one comparer and unequal under another. Status builds records
 * that differ only in their last four fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using App.ExpressionTables;
using Bristlecone;
using Microsoft.FSharp.Core;
using Xunit;
using static Bristlecone.Logging;

public class StateComparisonsTests
{
    [Fact]
    public void EqualEventsAreEqualWithEqualHashes()
    {
        var a = LogEvent.NewDebugEvent("fit", "step 3");
        var b = LogEvent.NewDebugEvent("fit", "step 3");
        Assert.True(a.Equals(b));
        // The structural Equals overload, given the generic equality comparer, must agree with
        // plain Equals for ordinary string payloads.
        Assert.True(a.Equals((object)b, LanguagePrimitives.GenericEqualityComparer));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(LogEvent.NewDebugEvent("fit", "step 4")));
        Assert.False(a.Equals(LogEvent.NewDebugEvent("run", "step 3")));
        Assert.Equal(LogEvent.CompletedEvent, LogEvent.CompletedEvent);
        // The hash of this field-less case is pinned to a fixed value, so any change to how it
        // hashes fails here.
        Assert.Equal(2, LogEvent.CompletedEvent.GetHashCode());
    }

    [Fact]
    public void EventsOfTwoCasesAreUnequalWhateverTheirText()
    {
        var general = LogEvent.NewGeneralEvent("x");
        Assert.False(general.Equals(LogEvent.NewOrchestrationEvent("x")));
        Assert.False(general.Equals((object)LogEvent.NewWarningEvent("x"), LanguagePrimitives.GenericEqualityComparer));
        Assert.NotEqual(general.GetHashCode(), LogEvent.NewOrchestrationEvent("x").GetHashCode());
        Assert.False(general.Equals(null));
        // The static comparison helper, called directly, also reports false when the two events
        // are of different cases.
        Assert.False(StateComparisons.AreLogEventsEqualWithComparer(general, LogEvent.NewWarningEvent("x"), LanguagePrimitives.GenericEqualityComparer, null));
        Assert.False(StateComparisons.AreLogEventsEqualWithComparer(LogEvent.CompletedEvent, general, LanguagePrimitives.GenericEqualityComparer, null));
    }

    [Fact]
    public void TheComparerIsPassedToThePayloads()
    {
        var a = LogEvent.NewOptimisationEvent(new OptimisationStep(4, double.NaN));
        var b = LogEvent.NewOptimisationEvent(new OptimisationStep(4, double.NaN));
        // Plain Equals treats the two NaN payloads as equal, which matches the ER comparer rather
        // than the generic one, under which NaN never equals NaN.
        Assert.True(a.Equals(b));
        Assert.True(a.Equals((object)b, LanguagePrimitives.GenericEqualityERComparer));
        Assert.False(a.Equals((object)b, LanguagePrimitives.GenericEqualityComparer));
        Assert.False(a.Equals(LogEvent.NewOptimisationEvent(new OptimisationStep(5, double.NaN))));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.Equal(LogEvent.NewOptimisationPhaseEvent(new OptimisationPhase("tune")), LogEvent.NewOptimisationPhaseEvent(new OptimisationPhase("tune")));
        Assert.NotEqual(LogEvent.NewOptimisationPhaseEvent(new OptimisationPhase("tune")), LogEvent.NewOptimisationPhaseEvent(new OptimisationPhase("sample")));
    }

    [Fact]
    public void NullStringsAreEqualAndHashAlike()
    {
        Assert.Equal(LogEvent.NewWarningEvent(null), LogEvent.NewWarningEvent(null));
        // A null string and an empty string are kept distinct.
        Assert.NotEqual(LogEvent.NewWarningEvent(null), LogEvent.NewWarningEvent(""));
        Assert.Equal(LogEvent.NewWarningEvent(null).GetHashCode(), LogEvent.NewWarningEvent(null).GetHashCode());
    }

    /// <summary>
    /// Fixes the first three fields at 1, "d" and 2, so records built with it differ, and sort,
    /// only by the last four.
    /// </summary>
    static ThreadStatus Status(int axf, double axg, string axh, string axi) => new ThreadStatus(1, "d", 2, axf, axg, axh, axi);

    [Fact]
    public void StatusesSortByTheirLastFourFieldsThenTheFirstThree()
    {
        var statuses = new List<ThreadStatus>
        {
            Status(2, 0.0, "a", "a"),
            Status(1, 5.0, "a", "a"),
            Status(1, 1.0, "b", "a"),
            Status(1, 1.0, "a", "b"),
            Status(1, 1.0, "a", "a"),
        };
        statuses.Sort();
        // The order traces field by field: axf puts the record with 2 last, axg then puts 5.0
        // after 1.0, and among the remaining three axh and axi decide, giving a a, a b, b a.
        Assert.Equal(new[] { "1 1 a a", "1 1 a b", "1 1 b a", "1 5 a a", "2 0 a a" },
            statuses.ConvertAll(s => $"{s.axf} {s.axg} {s.axh} {s.axi}"));
        // When the last four fields tie, the first three decide: 1 sorts before 2 here, and "e"
        // after "d" on the next line.
        Assert.True(new ThreadStatus(1, "d", 2, 1, 1.0, "a", "a").CompareTo(new ThreadStatus(2, "d", 2, 1, 1.0, "a", "a")) < 0);
        Assert.True(new ThreadStatus(1, "e", 2, 1, 1.0, "a", "a").CompareTo(new ThreadStatus(1, "d", 2, 1, 1.0, "a", "a")) > 0);
        Assert.True(((IStructuralComparable)new ThreadStatus(1, "d", 2, 1, 1.0, "a", "a")).CompareTo(new ThreadStatus(1, "d", 3, 1, 1.0, "a", "a"), LanguagePrimitives.GenericComparer) < 0);
    }

    [Fact]
    public void NaNAndNullTakeAPlaceInTheOrder()
    {
        // The generic comparer places NaN below every number, from either side.
        Assert.Equal(-1, Status(1, double.NaN, "a", "a").CompareTo(Status(1, 1.0, "a", "a")));
        Assert.Equal(1, ((IStructuralComparable)Status(1, 1.0, "a", "a")).CompareTo(Status(1, double.NaN, "a", "a"), LanguagePrimitives.GenericComparer));
        Assert.True(Status(1, 1.0, null, "a").CompareTo(Status(1, 1.0, "a", "a")) < 0);
        // Any instance compares greater than null.
        Assert.Equal(1, Status(1, 1.0, "a", "a").CompareTo(null));
        Assert.Equal(Status(1, 1.0, "a", null).GetHashCode(), Status(1, 1.0, "a", null).GetHashCode());
    }
}
