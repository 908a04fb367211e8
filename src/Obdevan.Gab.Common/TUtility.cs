/*
 * Accepts phone text only when it is exactly eleven digits starting with 1; null input makes
 * Regex.IsMatch throw.
 */
using System.Text.RegularExpressions;

namespace Obdevan.Gab.Common
{
    public class TUtility
    {
        public static bool IsValidPhoneNo(string aPhoneNoText)
        {
            string pattern = "^1[0-9]{10}$";
            return Regex.IsMatch(aPhoneNoText, pattern);
        }
    }
}
