/*
 * Builds two read-only test settings once, when the class is first used: one for calendar dates
 * with TimeSpan durations and one for annual dates with int durations, each starting in 1970.
 */
using System;

namespace App.ExpressionTables
{
  internal static class DateTestSettings
  {
    /// <summary>
    /// Calendar settings: mkSettings&lt;int&gt; turns the object-typed factory into settings whose
    /// second type argument is int, with calendar date mode and a DateTime start. The attribute
    /// hides the field in debugger views.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Bristlecone.Test.TestSettings<System.DateTime, int, TimeSpan> CalendarSettings = Bristlecone.Test.TestSettings<System.DateTime, object, TimeSpan>.mkSettings<int>(Bristlecone.Time.DateMode.calendarDateMode, new System.DateTime(1970, 1, 1));
    /// <summary>
    /// Annual settings are built the same way, with an Annual start and annual date mode.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly Bristlecone.Test.TestSettings<Bristlecone.Time.DatingMethods.Annual, int, int> AnnualSettings = Bristlecone.Test.TestSettings<Bristlecone.Time.DatingMethods.Annual, object, int>.mkSettings<int>(Bristlecone.Time.DateMode.annualDateMode, Bristlecone.Time.DatingMethods.Annual.NewAnnual(1970));
  }
}
