/*
 * Extension helpers for sequences and strings: joining, shuffling in place or into a copy,
 * removing or finding repeats, and case-insensitive comparison and search under invariant-culture
 * rules. The substring and delimiter helpers return -1 or an empty string for empty input or an
 * out-of-range index. shuContains and shuFetch build on shuPos, so its guards also apply to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ssCrossUsing.nsHelpers
{
    public static class CollectionHelper
    {
        #region Additional Collection Type Operations

        public static string shuJoin(this IEnumerable<string> sequence, string inDelimiter = "")
        {
            // A null delimiter becomes an empty string, so the items are joined with nothing
            // between them.
            if (string.IsNullOrEmpty(inDelimiter))
            {
                inDelimiter = string.Empty;
            }

            return string.Join(inDelimiter, sequence);
        }

        public static void shuRandomize<T>(this IList<T> list)
        {
            // The seed is the clock's tick count cut to an int, so two calls that read the same
            // tick get the same sequence of swaps.
            Random rnd = new Random((int)DateTime.Now.Ticks);
            for (int i = 0; i < list.Count; i++)
            {
                // Each position swaps with any index in the whole list, itself included, so an
                // item can move more than once.
                int rand = rnd.Next(0, list.Count);
                T fTmpItem = list[i];
                list[i] = list[rand];
                list[rand] = fTmpItem;
            }
        }

        public static IEnumerable<T> shuShuffle<T>(this IEnumerable<T> list)
        {
            var r = new Random((int)DateTime.Now.Ticks);
            // Each item is paired with a random number and sorted by it. ToList runs this once, so
            // the order stays fixed when the result is enumerated again.
            return list.Select(x => new { Number = r.Next(), Item = x }).OrderBy(x => x.Number).Select(x => x.Item).ToList();
        }

        public static IEnumerable<T> shuWithoutDuplicates<T>(this IEnumerable<T> list)
        {
            // Groups by default equality and keeps the first of each group, in order of first
            // occurrence, so [3,1,3,2] gives [3,1,2].
            return list.GroupBy(x => x).Select(y => y.First()).ToList();
        }

        /// <summary>
        /// Yields each value that occurs more than once, one time only. For [1,2,2,3,2] the result
        /// is [2]. ToList fills the set of seen items once, here, so the result can be enumerated
        /// again.
        /// </summary>
        public static IEnumerable<T> shuDuplicates<T>(this IEnumerable<T> source)
        {
            HashSet<T> itemsSeen = new HashSet<T>();
            return source.Where(item => !itemsSeen.Add(item)).Distinct().ToList();
        }

        #endregion Additional Collection Type Operations

        #region Extension methods of the String class

        public static bool shuSameText(this string sequence, string inSameText)
        {
            return sequence.Equals(inSameText,StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool shuSameText(this string sequence, string[] inSameStrings)
        {
            // True when any array entry matches, ignoring case; an empty array gives false.
            return inSameStrings.Any(line => sequence.Equals(line,StringComparison.InvariantCultureIgnoreCase));
        }
        #endregion

        #region StringAPI

        public static int shuPos(this string source, string inSubString, int inStartIndex = 0)
        {
            // Empty text, an empty substring or a start index outside 0..Length-1 gives -1 instead
            // of an exception; for example, "abc" searched from index 3 gives -1.
            if (string.IsNullOrEmpty(source)) { return -1; }
            if (string.IsNullOrEmpty(inSubString)) { return -1; }
            if ((inStartIndex < 0) || (inStartIndex >= source.Length)) { return -1; }
            return source.IndexOf(inSubString, inStartIndex, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool shuContains(this string source, string inSubString)
        {
            // Searches from index 0 ignoring case; an empty substring counts as not contained,
            // because shuPos returns -1 for it.
            return !(source.shuPos(inSubString) == -1);
        }

        public static string shuFetch(this string inText, string inDelimiter, ref string outText)
        {
            // Here, as when the delimiter is not found, the result is empty and outText is left
            // unchanged.
            if ((string.IsNullOrEmpty(inText) || string.IsNullOrEmpty(inDelimiter))) { return string.Empty; }

            int iPos = inText.shuPos(inDelimiter);

            if (iPos == -1) { return string.Empty; }
            // The delimiter is matched ignoring case: "key=value" with "=" returns "key" and sets
            // outText to "value".
            string Result = inText.Substring(0, iPos);
            // A null outText means the caller does not want the remainder, so it is not computed.
            if (outText != null)
            {
                outText = inText.Remove(0, iPos + inDelimiter.Length); 
            }
            return Result;
        }

        public static string shuSubString(this string source, int inStartIndex, int inLength)
        {
            if (string.IsNullOrEmpty(source)) { return string.Empty; }
            if ((inStartIndex < 0) || (inStartIndex >= source.Length)) { return string.Empty; }
            // A length that runs past the end is cut to what remains: "hello" from index 3 with
            // length 10 gives "lo".
            if ((inStartIndex + inLength) > source.Length) { inLength = source.Length - inStartIndex; }
            return source.Substring(inStartIndex, inLength);
        }

        public static string shuOnlyNumbers(this string inString)
        {
            // Keeps, in order, the characters for which char.IsDigit is true, so "a1b2" gives
            // "12".
            return inString.Where(char.IsDigit).Aggregate(string.Empty, (i, s) => i + s.ToString());
        }

        #endregion StringAPI

        /// <summary>
        /// A date before 1970-01-01, where scuUse's Unix time starts, comes back as 1970-01-01; any
        /// other date is returned unchanged.
        /// </summary>
        public static DateTime Validate(DateTime inDateTime)
        {
            DateTime unixStart = new DateTime(1970, 1, 1, 0, 0, 0);
            return inDateTime < unixStart ? unixStart : inDateTime;
        }
    }
}
