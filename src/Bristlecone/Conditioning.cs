/*
 * Defines ConditioningOption, a closed set of three cases. Two of them, NoConditioning and
 * RepeatFirstDataPoint, carry no data and are served as shared single instances. The third,
 * Custom, wraps an FSharpMap from ShortCode.ShortCodeValue to double. Every equality, ordering and
 * hashing member first reduces both sides to a case number (0, 1 or 2). It compares payloads only
 * when both sides are Custom, and then it hands the maps to F#'s generic structural routines. Text
 * output goes through F# %A formatting, and nested debug-view classes decide what a debugger shows
 * for each case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Bristlecone
{
    /// <summary>
    /// Static holder marked as an F# module, so callers from F# see ConditioningOption as
    /// Conditioning.ConditioningOption.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Conditioning
    {
        /// <summary>
        /// Base of the three cases, marked as an F# sum type. Callers get instances only through
        /// NoConditioning, RepeatFirstDataPoint and NewCustom, and they tell the cases apart with
        /// the Is* properties or Tag.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract class ConditioningOption : IEquatable<ConditioningOption>, IStructuralEquatable, IComparable<ConditioningOption>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Created once during static initialisation. Every read of NoConditioning returns this
            /// object, but the Is* checks and equality test the type rather than the reference, so
            /// they do not depend on this sharing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ConditioningOption _unique_NoConditioning = new _NoConditioning();

            /// <summary>
            /// The internal constructor keeps subclasses outside this assembly from adding cases.
            /// The DynamicDependency attribute keeps this type's fields, properties and nested case
            /// types from being trimmed away.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
            [DebuggerNonUserCode]
            internal ConditioningOption()
            {
            }

            /// <summary>
            /// Returns the shared instance rather than allocating one, so there is no public way to
            /// create a second NoConditioning object.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static ConditioningOption NoConditioning
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [DebuggerNonUserCode]
                get
                {
                    return _unique_NoConditioning;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNoConditioning
            {
                [DebuggerNonUserCode]
                get
                {
                    // A type test, so it is true for any _NoConditioning instance and not only the
                    // shared one.
                    return this is _NoConditioning;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public static ConditioningOption RepeatFirstDataPoint
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [DebuggerNonUserCode]
                get
                {
                    // Shared instance created by the static field declared after the nested
                    // _NoConditioning class.
                    return _unique_RepeatFirstDataPoint;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRepeatFirstDataPoint
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is _RepeatFirstDataPoint;
                }
            }

            /// <summary>
            /// Each call allocates a new Custom that holds the given map reference. Two calls with
            /// equal maps give distinct objects that still compare equal through Equals and
            /// CompareTo. The map is not checked for null here.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            public static ConditioningOption NewCustom(FSharpMap<ShortCode.ShortCodeValue, double> item)
            {
                return new Custom(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsCustom
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is Custom;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    // Custom is tested first and RepeatFirstDataPoint second. Anything else falls
                    // through to 0, which is the NoConditioning number. The same three-way ladder
                    // is repeated inline in CompareTo, Equals and GetHashCode, so a change to the
                    // numbering has to be made in every copy.
                    if (this is Custom)
                    {
                        return 2;
                    }
                    else
                    if (this is _RepeatFirstDataPoint)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Debugger text uses a separate %A-style format string from ToString, and the
                // formatted string is built on each call.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ConditioningOption, string>>(new PrintfFormat<FSharpFunc<ConditioningOption, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            public override string ToString()
            {
                // Renders the value with F# structured %A printing, so a Custom shows its map
                // contents alongside the case name.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ConditioningOption, string>>(new PrintfFormat<FSharpFunc<ConditioningOption, string>, Unit, string, string, ConditioningOption>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders first by case number and only then by payload. For example,
            /// RepeatFirstDataPoint against Custom gives 1 - 2 = -1, so the overall order is
            /// NoConditioning, then RepeatFirstDataPoint, then Custom. The result is only a sign
            /// and not always -1, 0 or 1.
            /// </summary>
            public int CompareTo(ConditioningOption obj)
            {
                // Null handling: a non-null value is greater than a null argument (returns 1), and
                // two nulls compare equal.
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        ConditioningOption conditioning = this;
                        int num2;
                        if (conditioning is Custom)
                        {
                            num2 = 2;
                        }
                        else
                        if (conditioning is _RepeatFirstDataPoint)
                        {
                            num2 = 1;
                        }
                        else
                        {
                            num2 = 0;
                        }
                        num = num2;
                        int num3;
                        ConditioningOption obj2 = obj;
                        int num4;
                        if (obj2 is Custom)
                        {
                            num4 = 2;
                        }
                        else
                        if (obj2 is _RepeatFirstDataPoint)
                        {
                            num4 = 1;
                        }
                        else
                        {
                            num4 = 0;
                        }
                        num3 = num4;
                        // Equal case numbers mean both sides are the same case. Only Custom has
                        // data to compare, so the two data-less cases return 0 straight away.
                        if (num == num3)
                        {
                            if (this is Custom)
                            {
                                Custom custom = (Custom)this;
                                Custom custom2 = (Custom)obj;
                                // Two Custom values are ordered by F#'s generic comparison of
                                // their maps, using the default generic comparer.
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, custom.item, custom2.item);
                            }
                            return 0;
                        }
                        // Case numbers lie between 0 and 2, so this difference stays between -2
                        // and 2 and cannot overflow.
                        return num - num3;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException when obj is some other type. A null obj casts
            /// to null and then compares as less than this value.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((ConditioningOption)obj);
            }

            /// <summary>
            /// Same ordering as the typed CompareTo. The difference is that the caller's IComparer
            /// is passed down to the map comparison, which is the form used by F# structural
            /// comparison of enclosing values.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws for a non-ConditioningOption argument before any comparing
                // happens.
                ConditioningOption conditioning = (ConditioningOption)obj;
                if (this != null)
                {
                    if (conditioning != null)
                    {
                        int num;
                        ConditioningOption obj2 = this;
                        int num2;
                        if (obj2 is Custom)
                        {
                            num2 = 2;
                        }
                        else
                        if (obj2 is _RepeatFirstDataPoint)
                        {
                            num2 = 1;
                        }
                        else
                        {
                            num2 = 0;
                        }
                        num = num2;
                        int num3;
                        ConditioningOption conditioning2 = conditioning;
                        int num4;
                        if (conditioning2 is Custom)
                        {
                            num4 = 2;
                        }
                        else
                        if (conditioning2 is _RepeatFirstDataPoint)
                        {
                            num4 = 1;
                        }
                        else
                        {
                            num4 = 0;
                        }
                        num3 = num4;
                        if (num == num3)
                        {
                            if (this is Custom)
                            {
                                Custom custom = (Custom)this;
                                Custom custom2 = (Custom)conditioning;
                                // Uses the supplied comparer instead of
                                // LanguagePrimitives.GenericComparer, so an outer structural
                                // comparison keeps its own rules for the map's keys and values.
                                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, custom.item, custom2.item);
                            }
                            return 0;
                        }
                        return num - num3;
                    }
                    return 1;
                }
                if (conditioning != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash mixes in the case number, so values that are equal under Equals hash alike.
            /// Custom hashes depend on the map contents through the supplied comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    Custom custom;
                    if (this is Custom)
                    {
                        custom = (Custom)this;
                        num = 2;
                        // Worked example: num is 2, so (2 << 6) + (2 >> 2) = 128 + 0 = 128. The
                        // result is then -1640531527 + (mapHash + 128). Integer overflow in this
                        // sum is expected for large map hashes.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, custom.item) + ((num << 6) + (num >> 2)));
                        return num;
                    }
                    // When this point is reached the value is not Custom, so the ladder below
                    // yields only 1 for RepeatFirstDataPoint or 0 for NoConditioning. Those
                    // numbers are the whole hash for the data-less cases.
                    ConditioningOption conditioning = this;
                    int num2;
                    if (conditioning is Custom)
                    {
                        num2 = 2;
                    }
                    else
                    if (conditioning is _RepeatFirstDataPoint)
                    {
                        num2 = 1;
                    }
                    else
                    {
                        num2 = 0;
                    }
                    return num2;
                }
                return 0;
            }

            /// <summary>
            /// Sealed, so no case can override hashing. It delegates to the comparer overload with
            /// F#'s generic equality comparer, which keeps it consistent with the structural
            /// Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks case numbers before payloads. Two values of different cases are never equal,
            /// and two data-less values of the same case are always equal.
            /// </summary>
            public bool Equals(ConditioningOption obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        ConditioningOption conditioning = this;
                        int num2;
                        if (conditioning is Custom)
                        {
                            num2 = 2;
                        }
                        else
                        if (conditioning is _RepeatFirstDataPoint)
                        {
                            num2 = 1;
                        }
                        else
                        {
                            num2 = 0;
                        }
                        num = num2;
                        int num3;
                        ConditioningOption conditioning2 = obj;
                        int num4;
                        if (conditioning2 is Custom)
                        {
                            num4 = 2;
                        }
                        else
                        if (conditioning2 is _RepeatFirstDataPoint)
                        {
                            num4 = 1;
                        }
                        else
                        {
                            num4 = 0;
                        }
                        num3 = num4;
                        if (num == num3)
                        {
                            if (this is Custom)
                            {
                                Custom custom = (Custom)this;
                                Custom custom2 = (Custom)obj;
                                // Map equality is delegated with the caller's comparer, so an
                                // outer structural equality check keeps its own rules for the keys
                                // and values.
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, custom.item, custom2.item);
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                // Reached only when this is null; returns true only if obj is null as well.
                return (obj == null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                ConditioningOption conditioning;
                // A null argument or any other type gives false, and no exception is thrown.
                if ((conditioning = obj as ConditioningOption) != null)
                {
                    return Equals(conditioning, comp);
                }
                return false;
            }

            /// <summary>
            /// Typed equality used by Equals(object) and IEquatable. It follows the same
            /// case-number-then-payload steps as the comparer overload, but it uses F#'s ER
            /// equality on the maps.
            /// </summary>
            public bool Equals(ConditioningOption obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num;
                        ConditioningOption conditioning = this;
                        int num2;
                        if (conditioning is Custom)
                        {
                            num2 = 2;
                        }
                        else
                        if (conditioning is _RepeatFirstDataPoint)
                        {
                            num2 = 1;
                        }
                        else
                        {
                            num2 = 0;
                        }
                        num = num2;
                        int num3;
                        ConditioningOption conditioning2 = obj;
                        int num4;
                        if (conditioning2 is Custom)
                        {
                            num4 = 2;
                        }
                        else
                        if (conditioning2 is _RepeatFirstDataPoint)
                        {
                            num4 = 1;
                        }
                        else
                        {
                            num4 = 0;
                        }
                        num3 = num4;
                        if (num == num3)
                        {
                            if (this is Custom)
                            {
                                Custom custom = (Custom)this;
                                Custom custom2 = (Custom)obj;
                                // The ER form of F# equality treats NaN values as equal to
                                // themselves, so two Custom maps holding NaN at the same key are
                                // equal here.
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(custom.item, custom2.item);
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return (obj == null);
            }

            /// <summary>
            /// Sealed, so Equals stays consistent with the sealed GetHashCode across every case.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ConditioningOption conditioning;
                if ((conditioning = obj as ConditioningOption) != null)
                {
                    return Equals(conditioning);
                }
                return false;
            }

            /// <summary>
            /// Data-less case for NoConditioning. Its constructor is internal, and the only
            /// instance handed out publicly is the shared _unique_NoConditioning.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(NoConditioningDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _NoConditioning : ConditioningOption
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                internal _NoConditioning()
                {
                }
            }

            /// <summary>
            /// Initialised alongside _unique_NoConditioning during static initialisation of
            /// ConditioningOption, before either static property can be read.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly ConditioningOption _unique_RepeatFirstDataPoint = new _RepeatFirstDataPoint();

            /// <summary>
            /// Data-less case for RepeatFirstDataPoint. It is only ever handed out publicly as
            /// _unique_RepeatFirstDataPoint.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(RepeatFirstDataPointDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _RepeatFirstDataPoint : ConditioningOption
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                internal _RepeatFirstDataPoint()
                {
                }
            }

            /// <summary>
            /// The only public case type and the only one with a payload. F# code can pattern-match
            /// on it, and C# code can read Item after checking IsCustom or Tag == 2.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(CustomDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Custom : ConditioningOption
            {
                /// <summary>
                /// Equality, ordering and hashing read this field directly rather than going
                /// through Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpMap<ShortCode.ShortCodeValue, double> item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                internal Custom(FSharpMap<ShortCode.ShortCodeValue, double> item)
                {
                    // Stores the map reference as given; no null check is made here.
                    this.item = item;
                }

                /// <summary>
                /// The mapping marks this property as field 0 of case 2, so F# tooling and
                /// reflection treat it as the case's single field.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public FSharpMap<ShortCode.ShortCodeValue, double> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// The debugger shows this view in place of a _NoConditioning object. Because _obj is
            /// hidden, the view has no visible members.
            /// </summary>
            [SpecialName]
            internal class NoConditioningDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal _NoConditioning _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                public NoConditioningDebugView(_NoConditioning obj)
                {
                    _obj = obj;
                }
            }

            /// <summary>
            /// Debugger view for the RepeatFirstDataPoint case. Like the NoConditioning view, it
            /// exposes nothing because its only field is hidden.
            /// </summary>
            [SpecialName]
            internal class RepeatFirstDataPointDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal _RepeatFirstDataPoint _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                public RepeatFirstDataPointDebugView(_RepeatFirstDataPoint obj)
                {
                    _obj = obj;
                }
            }

            /// <summary>
            /// Debugger view for Custom. It hides the wrapped object and shows only the map through
            /// Item.
            /// </summary>
            [SpecialName]
            internal class CustomDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Custom _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConditioningOption))]
                [DebuggerNonUserCode]
                public CustomDebugView(Custom obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Reads the case's map field straight from the wrapped object, so the debugger
                /// shows the same map that equality and ordering use.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public FSharpMap<ShortCode.ShortCodeValue, double> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }
        }
    }
}
