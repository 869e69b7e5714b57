/*
 * Provides structural hashing, equality and ordering for two logging types: a LogEvent union
 * handled by its numeric tag, and a ThreadStatus record with seven fields. Both kinds of hashing
 * go through CombineHash, which folds one value into a running seed; LogEvent starts from its tag
 * and ThreadStatus starts from zero. The two equality methods check tags before casting each side
 * to its case type and then compare the payload; they differ only in whether a caller-supplied
 * comparer reaches the payloads of cases 0 and 1. The ThreadStatus comparisons walk the fields in
 * a fixed order and stop at the first difference. The hash reads all seven fields that the
 * comparisons read. No method keeps state, and none reads its Unit argument.
 */
namespace App.ExpressionTables
{
    internal static class StateComparisons
    {
        internal static int CombineHash(int seed, int value)
        {
            // Shifts the seed left by 6 and right by 2 (arithmetic, so a negative seed keeps its
            // sign in that term), adds both to the value, then adds the constant. Seed and value
            // are not interchangeable. For example, CombineHash(1, 0) = -1640531527 + 64 =
            // -1640531463. Overflow wraps in C#'s default unchecked context.
            return -1640531527 + (value + ((seed << 6) + (seed >> 2)));
        }

        /// <summary>
        /// Hashes a LogEvent by using its case tag as the CombineHash seed and folding in the
        /// payload's hash. So the same text under GeneralEvent (3) and OrchestrationEvent (6)
        /// starts from different seeds. String payloads use string.GetHashCode, and a null counts
        /// as 0. For example, a GeneralEvent with a null item gives CombineHash(3, 0) = -1640531527
        /// + 192 = -1640531335.
        /// </summary>
        internal static int GetLogEventHashCode(
            System.Collections.IEqualityComparer comp,
            Bristlecone.Logging.LogEvent @this,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            switch (@this.Tag)
            {
                case 0:
                {
                    Bristlecone.Logging.LogEvent.OptimisationEvent tag0 = (Bristlecone.Logging.LogEvent.OptimisationEvent)(object)@this;
                    // Cases 0 and 1 are the only ones that pass comp down into the payload's own
                    // hash.
                    return CombineHash(0, tag0.item.GetHashCode(comp));
                }
                case 1:
                {
                    Bristlecone.Logging.LogEvent.OptimisationPhaseEvent tag1 = (Bristlecone.Logging.LogEvent.OptimisationPhaseEvent)(object)@this;
                    return CombineHash(1, tag1.item.GetHashCode(comp));
                }
                case 3:
                {
                    Bristlecone.Logging.LogEvent.GeneralEvent tag3 = (Bristlecone.Logging.LogEvent.GeneralEvent)(object)@this;
                    string v = tag3.item;
                    return CombineHash(3, v == null ? 0 : v.GetHashCode());
                }
                case 4:
                {
                    Bristlecone.Logging.LogEvent.WarningEvent tag4 = (Bristlecone.Logging.LogEvent.WarningEvent)(object)@this;
                    string v = tag4._warningMessage;
                    return CombineHash(4, v == null ? 0 : v.GetHashCode());
                }
                case 5:
                {
                    Bristlecone.Logging.LogEvent.DebugEvent tag5 = (Bristlecone.Logging.LogEvent.DebugEvent)(object)@this;
                    string message = tag5._message;
                    // The message is folded first, and that result becomes the seed for the
                    // origin, so swapping the two fields changes the hash. Seed 5 contributes (5
                    // << 6) + (5 >> 2) = 321.
                    int hashcode = CombineHash(5, message == null ? 0 : message.GetHashCode());
                    string origin = tag5._origin;
                    return CombineHash(hashcode, origin == null ? 0 : origin.GetHashCode());
                }
                case 6:
                {
                    Bristlecone.Logging.LogEvent.OrchestrationEvent tag6 = (Bristlecone.Logging.LogEvent.OrchestrationEvent)(object)@this;
                    string v = tag6.item;
                    return CombineHash(6, v == null ? 0 : v.GetHashCode());
                }
                // No payload is read for tag 2, so its hash is simply its tag, 2. Any tag not
                // listed also hashes to its own tag value.
                case 2:
                default:
                    return @this._tag;
            }
        }

        /// <summary>
        /// The tags are checked first, as in AreLogEventsEqual, so events of different cases are
        /// unequal and the casts below always match the case type.
        /// </summary>
        internal static bool AreLogEventsEqualWithComparer(
            Bristlecone.Logging.LogEvent @this,
            Bristlecone.Logging.LogEvent obj,
            System.Collections.IEqualityComparer comp,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            // Both arguments must be non-null because _tag is read from each.
            if (@this._tag != obj._tag)
            {
                return false;
            }
            switch (@this.Tag)
            {
                case 0:
                {
                    Bristlecone.Logging.LogEvent.OptimisationEvent o1 = (Bristlecone.Logging.LogEvent.OptimisationEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OptimisationEvent o2 = (Bristlecone.Logging.LogEvent.OptimisationEvent)(object)obj;
                    // Only cases 0 and 1 pass comp on. The string cases below use static
                    // string.Equals, which compares ordinally whatever comp is and treats two
                    // nulls as equal.
                    return o1.item.Equals(o2.item, comp);
                }
                case 1:
                {
                    Bristlecone.Logging.LogEvent.OptimisationPhaseEvent o1 = (Bristlecone.Logging.LogEvent.OptimisationPhaseEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OptimisationPhaseEvent o2 = (Bristlecone.Logging.LogEvent.OptimisationPhaseEvent)(object)obj;
                    return o1.item.Equals(o2.item, comp);
                }
                case 3:
                {
                    Bristlecone.Logging.LogEvent.GeneralEvent o1 = (Bristlecone.Logging.LogEvent.GeneralEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.GeneralEvent o2 = (Bristlecone.Logging.LogEvent.GeneralEvent)(object)obj;
                    return string.Equals(o1.item, o2.item);
                }
                case 4:
                {
                    Bristlecone.Logging.LogEvent.WarningEvent o1 = (Bristlecone.Logging.LogEvent.WarningEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.WarningEvent o2 = (Bristlecone.Logging.LogEvent.WarningEvent)(object)obj;
                    return string.Equals(o1._warningMessage, o2._warningMessage);
                }
                case 5:
                {
                    Bristlecone.Logging.LogEvent.DebugEvent o1 = (Bristlecone.Logging.LogEvent.DebugEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.DebugEvent o2 = (Bristlecone.Logging.LogEvent.DebugEvent)(object)obj;
                    // Both DebugEvent fields must match. Origin is tested first, but the order
                    // does not change the result.
                    return string.Equals(o1._origin, o2._origin) && string.Equals(o1._message, o2._message);
                }
                case 6:
                {
                    Bristlecone.Logging.LogEvent.OrchestrationEvent o1 = (Bristlecone.Logging.LogEvent.OrchestrationEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OrchestrationEvent o2 = (Bristlecone.Logging.LogEvent.OrchestrationEvent)(object)obj;
                    return string.Equals(o1.item, o2.item);
                }
                // No payload is compared for tag 2, so two tag-2 events are always equal once
                // their tags match. The default does the same for any other tag.
                case 2:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Runs the same case-by-case test as AreLogEventsEqualWithComparer, except that cases 0
        /// and 1 call the payload's one-argument Equals, so no comparer reaches nested values.
        /// </summary>
        internal static bool AreLogEventsEqual(
            Bristlecone.Logging.LogEvent @this,
            Bristlecone.Logging.LogEvent obj,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            if (@this._tag != obj._tag)
            {
                return false;
            }
            switch (@this.Tag)
            {
                case 0:
                {
                    Bristlecone.Logging.LogEvent.OptimisationEvent o1 = (Bristlecone.Logging.LogEvent.OptimisationEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OptimisationEvent o2 = (Bristlecone.Logging.LogEvent.OptimisationEvent)(object)obj;
                    // Uses the payload's default Equals, unlike the comparer-taking variant.
                    return o1.item.Equals(o2.item);
                }
                case 1:
                {
                    Bristlecone.Logging.LogEvent.OptimisationPhaseEvent o1 = (Bristlecone.Logging.LogEvent.OptimisationPhaseEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OptimisationPhaseEvent o2 = (Bristlecone.Logging.LogEvent.OptimisationPhaseEvent)(object)obj;
                    return o1.item.Equals(o2.item);
                }
                case 3:
                {
                    Bristlecone.Logging.LogEvent.GeneralEvent o1 = (Bristlecone.Logging.LogEvent.GeneralEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.GeneralEvent o2 = (Bristlecone.Logging.LogEvent.GeneralEvent)(object)obj;
                    return string.Equals(o1.item, o2.item);
                }
                case 4:
                {
                    Bristlecone.Logging.LogEvent.WarningEvent o1 = (Bristlecone.Logging.LogEvent.WarningEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.WarningEvent o2 = (Bristlecone.Logging.LogEvent.WarningEvent)(object)obj;
                    return string.Equals(o1._warningMessage, o2._warningMessage);
                }
                case 5:
                {
                    Bristlecone.Logging.LogEvent.DebugEvent o1 = (Bristlecone.Logging.LogEvent.DebugEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.DebugEvent o2 = (Bristlecone.Logging.LogEvent.DebugEvent)(object)obj;
                    return string.Equals(o1._origin, o2._origin) && string.Equals(o1._message, o2._message);
                }
                case 6:
                {
                    Bristlecone.Logging.LogEvent.OrchestrationEvent o1 = (Bristlecone.Logging.LogEvent.OrchestrationEvent)(object)@this;
                    Bristlecone.Logging.LogEvent.OrchestrationEvent o2 = (Bristlecone.Logging.LogEvent.OrchestrationEvent)(object)obj;
                    return string.Equals(o1.item, o2.item);
                }
                case 2:
                default:
                    return true;
            }
        }

        /// <summary>
        /// Records are ordered field by field: axf, then axg, then axh, then axi, then axc, axd and
        /// axe. The first nonzero result wins.
        /// </summary>
        internal static int CompareThreadStatus(
            Bristlecone.Logging.ThreadStatus @this,
            Bristlecone.Logging.ThreadStatus obj,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            // With no comparer passed in, the F# generic comparer is used. It is consulted only
            // for the double field, and only when none of <, > or == holds.
            System.Collections.IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int num0;
            // Produces -1, 0 or 1 by subtracting two 0/1 results rather than the fields
            // themselves, which could overflow for values far apart. For example, axf 3 against 7
            // gives 0 - 1 = -1.
            num0 = (@this.axf > obj.axf ? 1 : 0) - (@this.axf < obj.axf ? 1 : 0);
            // Either sign ends the walk at once; only 0 falls through to the next field.
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            double x = @this.axg;
            double y = obj.axg;
            // The three ordinary tests settle every pair that has no NaN. Only when a NaN makes
            // all three false does the comparer decide, for example axg NaN against 1.0.
            num0 = x < y ? -1 : x > y ? 1 : x == y ? 0 : Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            // string.CompareOrdinal compares by character code, ranks null before any string and
            // treats two nulls as equal. It can return values other than -1 or 1, so callers
            // should read this method's result by sign only.
            num0 = string.CompareOrdinal(@this.axh, obj.axh);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = string.CompareOrdinal(@this.axi, obj.axi);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            // axc is compared after the two string fields, not next to axf, so string differences
            // outrank it.
            num0 = (@this.axc > obj.axc ? 1 : 0) - (@this.axc < obj.axc ? 1 : 0);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = string.CompareOrdinal(@this.axd, obj.axd);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            // axe is the last tiebreak, so its -1, 0 or 1 is returned directly. Records whose
            // seven fields all match compare as 0.
            return (@this.axe > obj.axe ? 1 : 0) - (@this.axe < obj.axe ? 1 : 0);
        }

        /// <summary>
        /// Uses the same field order and tests as CompareThreadStatus. The only difference is that
        /// the caller's comp, not the F# generic comparer, settles double comparisons involving
        /// NaN.
        /// </summary>
        internal static int CompareThreadStatusWithComparer(
            System.Collections.IComparer comp,
            Bristlecone.Logging.ThreadStatus @this,
            Bristlecone.Logging.ThreadStatus obj,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            int num0;
            num0 = (@this.axf > obj.axf ? 1 : 0) - (@this.axf < obj.axf ? 1 : 0);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            double x = @this.axg;
            double y = obj.axg;
            // Here the ordering of a NaN axg depends entirely on the comparer the caller supplied.
            num0 = x < y ? -1 : x > y ? 1 : x == y ? 0 : Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, x, y);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = string.CompareOrdinal(@this.axh, obj.axh);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = string.CompareOrdinal(@this.axi, obj.axi);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = (@this.axc > obj.axc ? 1 : 0) - (@this.axc < obj.axc ? 1 : 0);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            num0 = string.CompareOrdinal(@this.axd, obj.axd);
            if (num0 < 0)
            {
                return num0;
            }

            if (0 < num0)
            {
                return num0;
            }

            return (@this.axe > obj.axe ? 1 : 0) - (@this.axe < obj.axe ? 1 : 0);
        }

        /// <summary>
        /// Starts from seed 0 and folds all seven fields in the order axi, axh, axg, axf, axe, axd,
        /// axc. CombineHash shifts the seed at each step, so reordering these lines changes the
        /// hash of every record.
        /// </summary>
        internal static int GetThreadStatusHashCode(
            System.Collections.IEqualityComparer comp,
            Bristlecone.Logging.ThreadStatus @this,
            Microsoft.FSharp.Core.Unit unitVar)
        {
            int num0 = 0;
            string v2 = @this.axi;
            // A null string contributes 0, so it hashes the same as a string whose own hash code
            // is 0.
            num0 = CombineHash(num0, v2 == null ? 0 : v2.GetHashCode());
            string v1 = @this.axh;
            num0 = CombineHash(num0, v1 == null ? 0 : v1.GetHashCode());
            // Only the double field goes through comp. The strings use their own GetHashCode, and
            // the remaining fields are passed straight to CombineHash.
            num0 = CombineHash(num0, Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.axg));
            num0 = CombineHash(num0, @this.axf);
            num0 = CombineHash(num0, @this.axe);
            string text = @this.axd;
            num0 = CombineHash(num0, text == null ? 0 : text.GetHashCode());
            // axc is folded last, so its value is the final value argument.
            return CombineHash(num0, @this.axc);
        }
    }
}
