/*
 * Defines the records written to the log of an optimisation: a step with its iteration and
 * likelihood, a named phase, a seven-case log event union, and a status record for a worker
 * thread. Steps and phases define their own equality and hashing here. Log event equality and
 * hashing, and thread status ordering and hashing, are handed to StateComparisons. Each overload
 * that takes no comparer routes through the one that does, or through the typed one, so both paths
 * agree. All values are set once in constructors and exposed through get-only properties or
 * readonly fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using App.ExpressionTables;
using Microsoft.FSharp.Core;

namespace Bristlecone
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Logging
    {
        /// <summary>
        /// One step of an optimisation: its iteration and the likelihood reached there.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class OptimisationStep : IEquatable<OptimisationStep>, IStructuralEquatable
        {
            /// <summary>
            /// No check is made on the values, so a negative iteration or a NaN likelihood is
            /// stored as given.
            /// </summary>
            public OptimisationStep(int iteration, double likelihood)
            {
                Iteration = iteration;
                Likelihood = likelihood;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int Iteration { get; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public double Likelihood { get; }

            /// <summary>
            /// Any object that is not a step, null included, gives false. The iteration is compared
            /// as a plain int before the comparer sees the likelihood.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The comparer decides how the likelihood compares, NaN included.
                return obj is OptimisationStep other && Iteration == other.Iteration
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, Likelihood, other.Likelihood);
            }

            /// <summary>
            /// Null gives false rather than throwing.
            /// </summary>
            public bool Equals(OptimisationStep obj)
            {
                // double.Equals treats NaN as equal to NaN, so a step is equal to itself.
                return obj != null && Iteration == obj.Iteration && Likelihood.Equals(obj.Likelihood);
            }

            /// <summary>
            /// The as-cast turns any non-step object into null, which the typed Equals then
            /// rejects.
            /// </summary>
            public override bool Equals(object obj)
            {
                return Equals(obj as OptimisationStep);
            }

            /// <summary>
            /// The likelihood's hash is folded into a seed of 0, then the iteration is folded in.
            /// Any field added to Equals must also be added here, so that equal steps keep equal
            /// hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int num = StateComparisons.CombineHash(0, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Likelihood));
                return StateComparisons.CombineHash(num, Iteration);
            }

            public override int GetHashCode()
            {
                // The plain hash is the comparer-based one with F# generic equality.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// A phase of an optimisation, by name.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class OptimisationPhase : IEquatable<OptimisationPhase>, IStructuralEquatable
        {
            /// <summary>
            /// Name is stored unchecked and may be null.
            /// </summary>
            public OptimisationPhase(string name)
            {
                Name = name;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Name { get; }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The comparer is not used. Names compare ordinally, and two null names are equal.
                return obj is OptimisationPhase other && string.Equals(Name, other.Name);
            }

            public bool Equals(OptimisationPhase obj)
            {
                return obj != null && string.Equals(Name, obj.Name);
            }

            public override bool Equals(object obj)
            {
                return Equals(obj as OptimisationPhase);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // A null name hashes as 0 before combining, so hashing never dereferences it.
                return StateComparisons.CombineHash(0, Name == null ? 0 : Name.GetHashCode());
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// An event written to the log. Equality and hashing are the rules of StateComparisons.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract class LogEvent : IEquatable<LogEvent>, IStructuralEquatable
        {
            /// <summary>
            /// The case number, from 0 to 6, is set by each case's constructor through the base
            /// call. It must match the UnionCase index on that case's factory.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// The completed case carries no data, so one shared instance serves every use and
            /// CompletedEvent always returns the same object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly LogEvent _unique_CompletedEvent = new _CompletedEvent();

            /// <summary>
            /// The constructor is internal, so cases can only be made inside this assembly, through
            /// the New... factories.
            /// </summary>
            internal LogEvent(int tag)
            {
                _tag = tag;
            }

            public int Tag => _tag;

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static LogEvent NewOptimisationEvent(OptimisationStep item) => new OptimisationEvent(item);

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static LogEvent NewOptimisationPhaseEvent(OptimisationPhase item) => new OptimisationPhaseEvent(item);

            public static LogEvent CompletedEvent
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get
                {
                    return _unique_CompletedEvent;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static LogEvent NewGeneralEvent(string item) => new GeneralEvent(item);

            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static LogEvent NewWarningEvent(string warningMessage) => new WarningEvent(warningMessage);

            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static LogEvent NewDebugEvent(string origin, string message) => new DebugEvent(origin, message);

            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static LogEvent NewOrchestrationEvent(string item) => new OrchestrationEvent(item);

            /// <summary>
            /// Null gives false. Otherwise the comparison of tag and fields is done by
            /// StateComparisons.
            /// </summary>
            public bool Equals(LogEvent obj)
            {
                return obj != null && StateComparisons.AreLogEventsEqual(this, obj, null);
            }

            /// <summary>
            /// Non-event objects become null through the as-cast and so are unequal.
            /// </summary>
            public override bool Equals(object obj)
            {
                return Equals(obj as LogEvent);
            }

            /// <summary>
            /// A non-event object gives false. The comparer is passed on so that case fields, such
            /// as text, compare under its rules.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is LogEvent other && StateComparisons.AreLogEventsEqualWithComparer(this, other, comp, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Equal events under a comparer must give equal hashes, so this must follow the
                // same field rules as AreLogEventsEqualWithComparer.
                return StateComparisons.GetLogEventHashCode(comp, this, null);
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            [Serializable]
            public class OptimisationEvent : LogEvent
            {
                internal readonly OptimisationStep item;

                /// <summary>
                /// Case 0, matching the UnionCase 0 mark on NewOptimisationEvent.
                /// </summary>
                internal OptimisationEvent(OptimisationStep item) : base(0)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public OptimisationStep Item => item;
            }

            [Serializable]
            public class OptimisationPhaseEvent : LogEvent
            {
                internal readonly OptimisationPhase item;

                /// <summary>
                /// Case 1, matching NewOptimisationPhaseEvent.
                /// </summary>
                internal OptimisationPhaseEvent(OptimisationPhase item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public OptimisationPhase Item => item;
            }

            [Serializable]
            internal class _CompletedEvent : LogEvent
            {
                /// <summary>
                /// Case 2. Only the shared instance in _unique_CompletedEvent is ever built.
                /// </summary>
                internal _CompletedEvent() : base(2)
                {
                }
            }

            [Serializable]
            public class GeneralEvent : LogEvent
            {
                internal readonly string item;

                /// <summary>
                /// Case 3, matching NewGeneralEvent.
                /// </summary>
                internal GeneralEvent(string item) : base(3)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public string Item => item;
            }

            [Serializable]
            public class WarningEvent : LogEvent
            {
                internal readonly string _warningMessage;

                /// <summary>
                /// Case 4, matching NewWarningEvent.
                /// </summary>
                internal WarningEvent(string warningMessage) : base(4)
                {
                    _warningMessage = warningMessage;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                public string warningMessage => _warningMessage;
            }

            [Serializable]
            public class DebugEvent : LogEvent
            {
                internal readonly string _origin;
                internal readonly string _message;

                /// <summary>
                /// Case 5 holds two strings, origin then message, in the field order marked 5,0 and
                /// 5,1.
                /// </summary>
                internal DebugEvent(string origin, string message) : base(5)
                {
                    _origin = origin;
                    _message = message;
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                public string origin => _origin;

                [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
                public string message => _message;
            }

            [Serializable]
            public class OrchestrationEvent : LogEvent
            {
                internal readonly string item;

                /// <summary>
                /// Case 6, matching NewOrchestrationEvent.
                /// </summary>
                internal OrchestrationEvent(string item) : base(6)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                public string Item => item;
            }
        }

        /// <summary>
        /// The status of one worker thread. Its order and hash are the rules of StateComparisons.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class ThreadStatus : IComparable<ThreadStatus>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The seven values are stored in the order given, with no checks.
            /// </summary>
            public ThreadStatus(int axc, string axd, int axe, int axf, double axg, string axh, string axi)
            {
                this.axc = axc;
                this.axd = axd;
                this.axe = axe;
                this.axf = axf;
                this.axg = axg;
                this.axh = axh;
                this.axi = axi;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public int axc { get; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string axd { get; }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int axe { get; }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public int axf { get; }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public double axg { get; }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string axh { get; }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public string axi { get; }

            public int CompareTo(ThreadStatus obj)
            {
                // A status sorts after null.
                return obj == null ? 1 : StateComparisons.CompareThreadStatus(this, obj, null);
            }

            /// <summary>
            /// A null argument passes through the cast and sorts this status after it. An object of
            /// another type makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ThreadStatus)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // Null gives 1, as in the typed CompareTo. Otherwise the argument is cast, so a
                // non-status object throws, and the comparer is passed to StateComparisons.
                return obj == null ? 1 : StateComparisons.CompareThreadStatusWithComparer(comp, this, (ThreadStatus)obj, null);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                return StateComparisons.GetThreadStatusHashCode(comp, this, null);
            }

            public override int GetHashCode()
            {
                // Uses F# generic equality for the fields' hashes.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
        }
    }
}
