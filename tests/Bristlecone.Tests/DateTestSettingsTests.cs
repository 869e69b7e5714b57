/*
 * Checks the calendar and annual settings from DateTestSettings. Both start in 1970; calendar
 * elapsed time is a TimeSpan, and annual elapsed time is the difference in years.
 */
using System;
using App.ExpressionTables;
using Bristlecone;
using Xunit;

public class DateTestSettingsTests
{
    [Fact]
    public void CalendarSettingsMeasureTimeSpansAndAnnualOnesWholeYears()
    {
        var calendar = DateTestSettings.CalendarSettings;
        Assert.Equal(new DateTime(1970, 1, 1), calendar.StartDate);
        // January has 31 days, so 1 January to 1 February is 31 days.
        Assert.Equal(TimeSpan.FromDays(31), calendar.DateMode.Elapsed(calendar.StartDate, new DateTime(1970, 2, 1)));
        Assert.Equal(1970, calendar.DateMode.Year(calendar.StartDate));
        Assert.Equal(new DateTime(1970, 1, 1), Test.defaultSettings.StartDate);

        var annual = DateTestSettings.AnnualSettings;
        Assert.Equal(1970, annual.StartDate.Item);
        Assert.Equal(30, annual.DateMode.Elapsed(annual.StartDate, Time.DatingMethods.Annual.NewAnnual(2000)));
        // Going back a year gives a negative count: 1969 − 1970 = −1.
        Assert.Equal(-1, annual.DateMode.Elapsed(annual.StartDate, Time.DatingMethods.Annual.NewAnnual(1969)));
    }
}
