using System;
using Microsoft.FSharp.Core;

namespace Bristlecone
{
    [RequireQualifiedAccess]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Time
    {
        [CompilationMapping(SourceConstructFlags.Module)]
        public static class DatingMethods
        {
            /// <summary>
            /// A date that is only a year.
            /// </summary>
            [Serializable]
            [CompilationMapping(SourceConstructFlags.SumType)]
            public sealed class Annual
            {
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public int Item { get; }

                internal Annual(int item)
                {
                    Item = item;
                }

                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                public static Annual NewAnnual(int item)
                {
                    return new Annual(item);
                }

                public int Tag => 0;
            }
        }

        /// <summary>
        /// How dates of one kind are read: the year a date falls in, and the time elapsed from one
        /// date to another.
        /// </summary>
        public sealed class DateMode<TDate, TYear, TSpan>
        {
            private readonly Func<TDate, TYear> year;
            private readonly Func<TDate, TDate, TSpan> elapsed;

            internal DateMode(Func<TDate, TYear> year, Func<TDate, TDate, TSpan> elapsed)
            {
                this.year = year;
                this.elapsed = elapsed;
            }

            public TYear Year(TDate date) => year(date);

            public TSpan Elapsed(TDate from, TDate to) => elapsed(from, to);
        }

        [CompilationMapping(SourceConstructFlags.Module)]
        public static class DateMode
        {
            /// <summary>
            /// Calendar dates; elapsed time is a TimeSpan.
            /// </summary>
            public static DateMode<DateTime, int, TimeSpan> calendarDateMode { get; } =
                new DateMode<DateTime, int, TimeSpan>(date => date.Year, (from, to) => to - from);

            /// <summary>
            /// Years; elapsed time is a whole number of years.
            /// </summary>
            public static DateMode<DatingMethods.Annual, int, int> annualDateMode { get; } =
                new DateMode<DatingMethods.Annual, int, int>(date => date.Item, (from, to) => to.Item - from.Item);
        }
    }
}
