/*
 * Turns strings into nullable numbers. A null, empty or unparsable string yields the default that
 * the caller passes in.
 */
using System;

namespace WFAukcje.Klasy
{
    public static class MSSQLHelper
    {

        /// <summary>
        /// For example, "42" gives 42, while "" or "abc" gives defaultValue, which may itself be
        /// null.
        /// </summary>
        public static int? GetNullableInt32(string s, int? defaultValue)
        {
            int i;
            return !string.IsNullOrEmpty(s) && Int32.TryParse(s, out i)
                ? (int?)i
                : defaultValue;
        }


        /// <summary>
        /// TryParse without a format provider uses the current culture, so whether "1,5" or "1.5"
        /// parses depends on the machine settings.
        /// </summary>
        public static float? GetNullableFloat(string s, float? defaultValue)
        {
            float i;
            return !string.IsNullOrEmpty(s) && float.TryParse(s, out i)
                ? (float?)i
                : defaultValue;
        }

        public static decimal? GetNullableDecimal(string s, decimal? defaultValue)
        {
            decimal i;
            return !string.IsNullOrEmpty(s) && decimal.TryParse(s, out i)
                ? (decimal?)i
                : defaultValue;
        }


    }
}
