/*
 * Converts a "#RRGGBB" or "#RRGGBBAA" hex string into a Unity Color, falling back to white, and
 * strips one leading or trailing substring, ignoring case by default.
 */
using System;
using System.Globalization;
using UnityEngine;
namespace FluffyUnderware.DevTools.Extensions
{
    public static class StringExt
    {
        public static Color ColorFromHtml(this string hexString)
        {
            // allow optional 2digit alpha
            if (hexString.Length < (7 + 2))
                hexString = hexString + "FF";
            // Only '#' plus eight hex digits is parsed, e.g. "#FF8000" is padded to "#FF8000FF"
            // giving (1, 0.502, 0, 1); any other padded length returns white.
            if (hexString.StartsWith("#") && hexString.Length == (7 + 2))
            {
                int[] x = new int[4];
                try
                {
                    x[0] = int.Parse(hexString.Substring(1, 2), NumberStyles.HexNumber);
                    x[1] = int.Parse(hexString.Substring(3, 2), NumberStyles.HexNumber);
                    x[2] = int.Parse(hexString.Substring(5, 2), NumberStyles.HexNumber);
                    x[3] = int.Parse(hexString.Substring(7, 2), NumberStyles.HexNumber);

                    return new Color(x[0] / 255f, x[1] / 255f, x[2] / 255f,x[3]/255f);
                }
                catch (Exception e)
                {
                    // A non-hex digit makes int.Parse throw; it is logged and white is returned
                    // instead.
                    Debug.LogException(e);
                    return Color.white;
                }
            }
            return Color.white;
        }
        public static string TrimStart(this string s, string trim, StringComparison compare = StringComparison.CurrentCultureIgnoreCase)
        {
            // Removes a single match only: "abab".TrimStart("ab") gives "ab".
            return s.StartsWith(trim,  compare) ? s.Substring(trim.Length) : s;
        }
        public static string TrimEnd(this string s, string trim, StringComparison compare = StringComparison.CurrentCultureIgnoreCase)
        {
            // With the default case-insensitive compare, "Name.txt".TrimEnd(".TXT") gives "Name".
            return s.EndsWith(trim, compare) ? s.Substring(0, s.Length - trim.Length) : s;
        }
    }
}
