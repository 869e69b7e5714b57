/*
 * Exercises a handful of library values and prints what they give. It creates a short code and
 * shows that empty text gives none, then compares a custom conditioning option with
 * NoConditioning. It builds a state observation key and measures elapsed time with calendar and
 * annual test settings. It compares log events for equality and hash, and sorts a list of thread
 * statuses.
 */
using System;
using System.Collections.Generic;
using Bristlecone;
using Microsoft.FSharp.Collections;
using static Bristlecone.Conditioning;
using static Bristlecone.Logging;

// Short codes: one from good text, none from empty text.
var growth = ShortCode.create("growth");
// ShortCode.create returns an F# option. The first Value unwraps it, and the second reads the
// code's text.
Console.WriteLine($"create \"growth\": {growth.Value.Value}");
// An F# None option is null when seen from C#, so an empty text shows as True here.
Console.WriteLine($"create \"\" gives none: {ShortCode.create("") == null}");

// Conditioning options, compared and printed.
var custom = ConditioningOption.NewCustom(MapModule.OfArray(new[] { Tuple.Create(growth.Value, 0.5) }));
// The tests show NoConditioning sorting before any Custom option, so this prints a negative
// number.
Console.WriteLine($"{ConditioningOption.NoConditioning} vs {custom}: {ConditioningOption.NoConditioning.CompareTo(custom)}");
Console.WriteLine($"custom equals an equal custom: {custom.Equals(ConditioningOption.NewCustom(MapModule.OfArray(new[] { Tuple.Create(growth.Value, 0.5) })))}");

// An observation key for a state.
var key = Language.Require.ObsForLikelihood.NewStateObs(Language.StateId.NewStateId(growth.Value));
// The key must be cast to its StateObs case to reach Item. Item.Item.Value then goes from state id
// to short code to its text. Tag is 0 for this case.
Console.WriteLine($"observation key for state {((Language.Require.ObsForLikelihood.StateObs)key).Item.Item.Value}, case {key.Tag}");

// Test settings: elapsed time between two dates, then elapsed years.
var calendar = Test.defaultSettings;
// Elapsed gives a TimeSpan. From the 1 January 1970 start to 1 March that is 31 + 28 = 59 days.
Console.WriteLine($"default settings from {calendar.StartDate:yyyy-MM-dd}, elapsed to 1970-03-01: {calendar.DateMode.Elapsed(calendar.StartDate, new DateTime(1970, 3, 1))}");
// The class's own year argument (object here) plays no part in the result; mkSettings' int sets
// the result's year type.
var annual = Test.TestSettings<Time.DatingMethods.Annual, object, int>.mkSettings<int>(Time.DateMode.annualDateMode, Time.DatingMethods.Annual.NewAnnual(1970));
// The annual mode subtracts the years: 2000 − 1970 = 30.
Console.WriteLine($"annual settings from {annual.StartDate.Item}, elapsed years to 2000: {annual.DateMode.Elapsed(annual.StartDate, Time.DatingMethods.Annual.NewAnnual(2000))}");

// Two log events compared.
var first = LogEvent.NewWarningEvent("step size shrank");
var second = LogEvent.NewWarningEvent("step size shrank");
// Equality and hash of log events both come from StateComparisons.
Console.WriteLine($"two warnings equal: {first.Equals(second)}, same hash: {first.GetHashCode() == second.GetHashCode()}");
// The two events hold the same text but are different cases: WarningEvent has tag 4 and
// GeneralEvent has tag 3.
Console.WriteLine($"warning equals general event of the same text: {first.Equals(LogEvent.NewGeneralEvent("step size shrank"))}");

// Thread statuses sorted.
var statuses = new List<ThreadStatus>
{
    new ThreadStatus(1, "chain", 0, 2, 0.5, "running", "b"),
    new ThreadStatus(2, "chain", 0, 1, 0.9, "running", "a"),
    new ThreadStatus(3, "chain", 0, 1, 0.1, "waiting", "a"),
};
// Sort calls ThreadStatus.CompareTo, which hands the order to
// StateComparisons.CompareThreadStatus.
statuses.Sort();
foreach (var status in statuses)
{
    Console.WriteLine($"thread {status.axc}: {status.axf} {status.axg} {status.axh} {status.axi}");
}
