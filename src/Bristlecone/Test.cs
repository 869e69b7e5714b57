/*
 * Bundles how a test reads its dates with the date it starts from, typed by date, year and span
 * kinds. mkSettings builds settings for any date mode. defaultSettings takes its calendar settings
 * from the DateTestSettings table.
 */
using System;
using Microsoft.FSharp.Core;

namespace Bristlecone
{
    [RequireQualifiedAccess]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Test
    {
        /// <summary>
        /// Settings of a model test: how its dates are read, and the date it starts from.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class TestSettings<TDate, TYear, TSpan>
        {
            /// <summary>
            /// The constructor is internal, so outside code goes through mkSettings.
            /// </summary>
            internal TestSettings(Time.DateMode<TDate, TYear, TSpan> dateMode, TDate startDate)
            {
                DateMode = dateMode;
                StartDate = startDate;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Time.DateMode<TDate, TYear, TSpan> DateMode { get; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public TDate StartDate { get; }

            /// <summary>
            /// This is static on the generic class, but the class's year argument is not used. The
            /// caller picks any type there, and TYear2 sets the result's year type.
            /// </summary>
            public static TestSettings<TDate, TYear2, TSpan> mkSettings<TYear2>(Time.DateMode<TDate, TYear2, TSpan> dateMode, TDate startDate)
            {
                return new TestSettings<TDate, TYear2, TSpan>(dateMode, startDate);
            }
        }

        /// <summary>
        /// Calendar dates, starting from 1 January 1970.
        /// </summary>
        public static TestSettings<DateTime, int, TimeSpan> defaultSettings => App.ExpressionTables.DateTestSettings.CalendarSettings;
    }
}
