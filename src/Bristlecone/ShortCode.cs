/*
 * Wraps a short string in a single-case union value and builds it only through create, which
 * returns an F# option that is None for null, empty or over-long input. Equality, hashing and
 * ordering all work on the wrapped string alone. Ordering is ordinal and equality is
 * case-sensitive, so values with the same characters behave as equal keys in sets and maps. unwrap
 * and Value read the stored string back, while ToString and the debugger view print it with F#'s
 * %A formatter.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Bristlecone
{
    [RequireQualifiedAccess]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class ShortCode
    {
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
        public sealed class ShortCodeValue : IEquatable<ShortCodeValue>, IComparable<ShortCodeValue>, IComparable, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable
        {
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            internal string Item { get; }


            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            internal static ShortCodeValue NewShortCode(string item)
            {
                return new ShortCodeValue(item);
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Used only by the DebuggerDisplay attribute above; its nq specifier drops the
                // quotes around the returned text.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ShortCodeValue, string>, Unit, string, string, ShortCodeValue>("%+0.8A")).Invoke(this);
            }

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ShortCodeValue))]
            [DebuggerNonUserCode]
            internal ShortCodeValue(string item)
            {
                Item = item;
            }


            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal int Tag => 0;

            public string Value => Item;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ShortCodeValue, string>, Unit, string, string, ShortCodeValue>("%+A")).Invoke(this);
            }

            public int CompareTo(ShortCodeValue obj)
            {
                // A null argument sorts before any value, so this returns 1 for it. Non-null
                // values compare by ordinal code units, so "B" sorts before "a" because 'B' (66)
                // is lower than 'a' (97).
                if (this != null)
                {
                    if (obj != null)
                    {
                        return string.CompareOrdinal(Item, obj.Item);
                    }

                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }

            public int CompareTo(object obj)
            {
                // A null object reaches the typed overload and gives 1; an object of another type
                // throws InvalidCastException at this cast.
                return CompareTo((ShortCodeValue)obj);
            }

            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                // The comparer is ignored, so this ordering matches the typed CompareTo.
                ShortCodeValue other = (ShortCodeValue)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        return string.CompareOrdinal(Item, other.Item);
                    }

                    return 1;
                }

                if (other != null)
                {
                    return -1;
                }

                return 0;
            }

            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    string item = Item;
                    int num3 = ((item != null) ? (item.GetHashCode()) : 0);
                    // num is 0, so both shift terms add nothing and the result is the string's
                    // hash plus -1640531527, wrapping on overflow. A null Item gives the constant
                    // alone. String hashes differ between processes in .NET Core, so these values
                    // should not be stored.
                    return -1640531527 + (num3 + (num << 6) + (num >> 2));
                }

                return 0;
            }

            public override int GetHashCode()
            {
                // Routes through the comparer overload so both hashing paths agree.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(ShortCodeValue obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Case-sensitive ordinal match: "ab" and "AB" are different codes.
                        return string.Equals(Item, obj.Item);
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                // Null or any object of another type is never equal.
                ShortCodeValue obj2 = obj as ShortCodeValue;
                if (obj2 != null)
                {
                    return Equals(obj2, comp);
                }

                return false;
            }

            public bool Equals(ShortCodeValue obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return string.Equals(Item, obj.Item);
                    }

                    return false;
                }

                return obj == null;
            }

            public override bool Equals(object obj)
            {
                ShortCodeValue obj2 = obj as ShortCodeValue;
                if (obj2 != null)
                {
                    return Equals(obj2);
                }

                return false;
            }
        }

        public static string unwrap(ShortCodeValue code)
        {
            // Reads the field directly, so a null code throws NullReferenceException.
            return code.Item;
        }

        public static FSharpOption<ShortCodeValue> create(string str)
        {
            // Returning null here is how FSharpOption represents None.
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            // Length counts UTF-16 code units: 20 is accepted, 21 gives None. Whitespace-only
            // strings pass both checks.
            if (str.Length > 20)
            {
                return null;
            }

            return FSharpOption<ShortCodeValue>.Some(ShortCodeValue.NewShortCode(str));
        }
    }
}
