/*
 * Each public accessor below forwards three zero arguments to na and returns its result. na
 * ignores those arguments and always returns String.Empty, so every accessor yields the same value
 * whichever one is called.
 */
using System;

namespace App.Strings
{
    /// <summary>
    /// Stand-in for the hidden string table's store: it compiles and decodes nothing. Every
    /// slot of Entries is empty and na gives an empty string, so each accessor returns "".
    /// </summary>
    partial class StringTable
    {
        private static readonly String[] Entries = new String[771];

        /// <summary>
        /// The index, start and length parameters have no effect; whatever is passed, the result is
        /// String.Empty.
        /// </summary>
        private static String na(int index, int start, int length)
        {
            return String.Empty;
        }

        /// <summary>
        /// A through k all pass the same zeros, so their results are identical and callers can't
        /// tell them apart by value.
        /// </summary>
        public static String A() { return na(0, 0, 0); }
        public static String B() { return na(0, 0, 0); }
        public static String BJ() { return na(0, 0, 0); }
        public static String BL() { return na(0, 0, 0); }
        public static String Bh() { return na(0, 0, 0); }
        public static String Bj() { return na(0, 0, 0); }
        public static String Bw() { return na(0, 0, 0); }
        public static String CH() { return na(0, 0, 0); }
        public static String CI() { return na(0, 0, 0); }
        public static String CJ() { return na(0, 0, 0); }
        public static String CK() { return na(0, 0, 0); }
        public static String Cc() { return na(0, 0, 0); }
        public static String Cg() { return na(0, 0, 0); }
        public static String Ch() { return na(0, 0, 0); }
        public static String Ci() { return na(0, 0, 0); }
        public static String Cj() { return na(0, 0, 0); }
        public static String Ck() { return na(0, 0, 0); }
        public static String D() { return na(0, 0, 0); }
        public static String aS() { return na(0, 0, 0); }
        public static String ai() { return na(0, 0, 0); }
        public static String bs() { return na(0, 0, 0); }
        public static String d() { return na(0, 0, 0); }
        public static String h() { return na(0, 0, 0); }
        public static String j() { return na(0, 0, 0); }
        public static String k() { return na(0, 0, 0); }
    }
}
