namespace Bristlecone
{

    public static partial class Language
    {
        public static partial class Require
        {
            /// <summary>
            /// Base abstract type for the two types of observations.
            /// A state observation applies to one state in the system.
            /// A measure observation is the result of applying a measure
            /// transform to one or more states in the state system.
            /// </summary>
            public abstract partial class ObsForLikelihood
            {
                internal partial class StateObsAccessor
                {
                    /// <summary>
                    /// Mapped as field 0 of union case 0, so F# reflection reports this property as
                    /// the single field of the state case.
                    /// </summary>
                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0, 0)]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public global::Bristlecone.Language.StateId Item
                    {
                        [global::System.Diagnostics.DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }

                [global::System.Runtime.CompilerServices.SpecialName]
                internal class MeasureObsAccessor
                {
                    /// <summary>
                    /// Hidden from debugger views so only Item is shown, not the wrapped case
                    /// object.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    internal global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs _obj;
                    
                    /// <summary>
                    /// Keeps the public and non-public fields and properties of ObsForLikelihood
                    /// when trimming, since this accessor reads them through the case object.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Bristlecone.Language.Require.ObsForLikelihood))]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public MeasureObsAccessor(global::Bristlecone.Language.Require.ObsForLikelihood.MeasureObs obj)
                    {
                        this._obj = obj;

                    }

                    /// <summary>
                    /// Case index 1 keeps the measure case distinct from the state case at index 0;
                    /// field index 0 marks Item as its only field.
                    /// </summary>
                    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1, 0)]
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    public global::Bristlecone.Language.MeasureId Item
                    {
                        [global::System.Diagnostics.DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }
            }
        }
    }
}
