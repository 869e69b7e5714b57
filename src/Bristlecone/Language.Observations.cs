/*
 * Defines typed identifiers and the observation choice used when building a likelihood: StateId
 * and MeasureId each wrap a ShortCodeValue, and ObsForLikelihood is a two-case union whose
 * StateObs case holds a StateId and whose MeasureObs case holds a MeasureId. The union
 * constructors are internal, so outside the assembly values come from the static New* factories,
 * and callers branch on Tag or on the runtime subclass. The CompilationMapping attributes let F#
 * reflection treat these classes as unions. The accessor classes give the debugger a view of the
 * otherwise hidden item fields.
 */
namespace Bristlecone
{

    public static partial class Language
    {
        /// <summary>
        /// Identifies one state of the system by its short code.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public sealed class StateId
        {
            /// <summary>
            /// Internal, so code outside the assembly must go through NewStateId; the item is
            /// stored as given, with no null check.
            /// </summary>
            internal StateId(global::Bristlecone.ShortCode.ShortCodeValue item)
            {
                this.Item = item;
            }

            /// <summary>
            /// Factory for the single case; UnionCase index 0 is the only case, which is why Tag
            /// below is a constant.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            public static global::Bristlecone.Language.StateId NewStateId(global::Bristlecone.ShortCode.ShortCodeValue item)
            {
                return new global::Bristlecone.Language.StateId(item);
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public global::Bristlecone.ShortCode.ShortCodeValue Item { get; }

            /// <summary>
            /// Always 0 because StateId has exactly one case.
            /// </summary>
            public int Tag => 0;
        }

        /// <summary>
        /// Identifies one measure, a transform of one or more states, by its short code.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public sealed class MeasureId
        {
            /// <summary>
            /// MeasureId mirrors StateId exactly. Keeping them as separate types means a measure
            /// code cannot be passed where a state code is expected, even though both wrap the same
            /// ShortCodeValue.
            /// </summary>
            internal MeasureId(global::Bristlecone.ShortCode.ShortCodeValue item)
            {
                this.Item = item;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            public static global::Bristlecone.Language.MeasureId NewMeasureId(global::Bristlecone.ShortCode.ShortCodeValue item)
            {
                return new global::Bristlecone.Language.MeasureId(item);
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public global::Bristlecone.ShortCode.ShortCodeValue Item { get; }

            /// <summary>
            /// Always 0, as for StateId, since there is one case.
            /// </summary>
            public int Tag => 0;
        }

        public static partial class Require
        {
            /// <summary>
            /// Base abstract type for the two types of observations.
            /// A state observation applies to one state in the system.
            /// A measure observation is the result of applying a measure
            /// transform to one or more states in the state system.
            /// </summary>
            [global::System.Serializable]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
            public abstract partial class ObsForLikelihood
            {
                /// <summary>
                /// Because this constructor is internal, no subclass can be derived outside the
                /// assembly, so from outside the cases remain the two nested ones.
                /// </summary>
                internal ObsForLikelihood()
                {
                }

                /// <summary>
                /// Returns the base type, so callers hold an ObsForLikelihood and must inspect Tag
                /// or the subclass to reach the StateId.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                public static global::Bristlecone.Language.Require.ObsForLikelihood NewStateObs(global::Bristlecone.Language.StateId item)
                {
                    return new global::Bristlecone.Language.Require.ObsForLikelihood.StateObs(item);
                }

                /// <summary>
                /// Case 1; like NewStateObs it hides the concrete subclass behind the base type.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
                public static global::Bristlecone.Language.Require.ObsForLikelihood NewMeasureObs(global::Bristlecone.Language.MeasureId item)
                {
                    return new global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs(item);
                }

                /// <summary>
                /// Computed from the runtime type rather than stored: NewMeasureObs(m).Tag gives 1
                /// and NewStateObs(s).Tag gives 0, and any instance that is not a MeasureObs
                /// reports 0. These numbers must stay in step with the UnionCase indices on the
                /// factories.
                /// </summary>
                public int Tag => this is global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs ? 1 : 0;

                [global::System.Serializable]
                [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::Bristlecone.Language.Require.ObsForLikelihood.StateObsAccessor))]
                public class StateObs : global::Bristlecone.Language.Require.ObsForLikelihood
                {
                    /// <summary>
                    /// Hidden from the debugger's default view; the DebuggerTypeProxy on this class
                    /// shows it through StateObsAccessor.Item instead.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    internal readonly global::Bristlecone.Language.StateId item;

                    internal StateObs(global::Bristlecone.Language.StateId item)
                    {
                        this.item = item;
                    }

                    /// <summary>
                    /// The attribute marks this as field 0 of case 0, tying the property to the
                    /// StateObs case for F# reflection.
                    /// </summary>
                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                    public global::Bristlecone.Language.StateId Item => item;
                }

                [global::System.Serializable]
                [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObsAccessor))]
                public class MeasureObs : global::Bristlecone.Language.Require.ObsForLikelihood
                {
                    /// <summary>
                    /// Hidden in the same way as StateObs.item and shown through
                    /// MeasureObsAccessor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    internal readonly global::Bristlecone.Language.MeasureId item;

                    internal MeasureObs(global::Bristlecone.Language.MeasureId item)
                    {
                        this.item = item;
                    }

                    /// <summary>
                    /// Field 0 of case 1, matching the UnionCase 1 index on NewMeasureObs; changing
                    /// one index without the other would mislabel the case.
                    /// </summary>
                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                    public global::Bristlecone.Language.MeasureId Item => item;
                }

                [global::System.Runtime.CompilerServices.SpecialName]
                internal partial class StateObsAccessor
                {
                    /// <summary>
                    /// The observation being displayed, set once by the constructor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    internal global::Bristlecone.Language.Require.ObsForLikelihood.StateObs _obj;

                    /// <summary>
                    /// DynamicDependency keeps the public and non-public fields and properties of
                    /// ObsForLikelihood from being trimmed away, so the proxy can still find them
                    /// in a trimmed build.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Bristlecone.Language.Require.ObsForLikelihood))]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public StateObsAccessor(global::Bristlecone.Language.Require.ObsForLikelihood.StateObs obj)
                    {
                        this._obj = obj;
                    }

                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0, 0)]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public global::Bristlecone.Language.StateId Item
                    {
                        [global::System.Diagnostics.DebuggerNonUserCode]
                        get
                        {
                            // Reads the hidden item field directly rather than going through
                            // StateObs.Item; with a null _obj this throws.
                            return _obj.item;
                        }
                    }
                }

                [global::System.Runtime.CompilerServices.SpecialName]
                internal class MeasureObsAccessor
                {
                    /// <summary>
                    /// The measure observation being displayed, set once by the constructor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    internal global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs _obj;
                    
                    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Bristlecone.Language.Require.ObsForLikelihood))]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public MeasureObsAccessor(global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs obj)
                    {
                        // No null check here, so a proxy built over a null observation fails only
                        // when Item is read.
                        this._obj = obj;

                    }

                    /// <summary>
                    /// Case 1, field 0, matching the mapping on MeasureObs.Item.
                    /// </summary>
                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1, 0)]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public global::Bristlecone.Language.MeasureId Item
                    {
                        [global::System.Diagnostics.DebuggerNonUserCode]
                        get
                        {
                            // Returns the same MeasureId the MeasureObs was built with.
                            return _obj.item;
                        }
                    }
                }
            }
        }
    }
}
