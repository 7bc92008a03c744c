/*
 * Returns true when the string contains no space character; tabs are not checked.
 */
using System;

namespace IniParser.Helpers
{
    internal static class Assert
    {
        internal static bool StringHasNoBlankSpaces(string s)
        {
            return !s.Contains(" ");
        }
    }
}
