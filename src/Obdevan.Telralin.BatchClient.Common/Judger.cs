/*
 * Static string predicates for form input, built on regular expressions, UTF-8 byte counts and
 * DateTime construction. The private constructor leaves the class usable only through its static
 * methods. Most checks return false at once on null or empty input.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Obdevan.Telralin.BatchClient.Common
{
    public sealed class Judger
    {
        private Judger()
        {
        }

        public static bool IsNumericString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Empty input is already rejected, so this means one or more characters matched by \d,
            // which in .NET also covers non-ASCII Unicode decimal digits.
            string pattern = @"^\d*$";
            return Regex.IsMatch(value, pattern);
        }

        public static bool IsMoney(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Both digit runs are optional around at most one dot, so "12", "12.5", ".5", "12."
            // and a lone "." all pass.
            string pattern = @"^\d*[.]?\d*$";
            return Regex.IsMatch(value, pattern);
        }

        public static bool IsZeroMoney(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Accepts only zeros around one optional dot, such as "0", "00.00" or ".".
            string pattern = @"^0*[.]?0*$";
            return Regex.IsMatch(value, pattern);
        }

        public static bool IsCertNumber(string value)
        {
            // Each character must be an uppercase ASCII letter, an ASCII digit, or a CJK ideograph
            // in the range 一 to 龥. Lowercase letters fail, and an empty string passes because the
            // loop never runs.
            Regex regex = new Regex(@"^[一-龥]$");
            for (int i = 0; i < value.Length; i++)
            {
                if (!(value[i] <= 'Z' && value[i] >= 'A'))
                {
                    if (!(value[i] <= '9' && value[i] >= '0'))
                    {
                        if (!regex.IsMatch(value[i].ToString()))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        public static bool IsSingleChar(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Equal lengths mean every char encodes to exactly one UTF-8 byte, that is, the string
            // is all ASCII.
            return value.Length == Encoding.UTF8.GetByteCount(value);
        }

        public static bool IsPinYing(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Only ASCII letters and whitespace, with at least one character.
            Regex regex = new Regex(@"^[a-zA-Z\s]+$");
            return regex.IsMatch(value);
        }

        public static bool IsEmail(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            Regex regex = new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
            if (!regex.IsMatch(value))
            {
                return false;
            }

            // Rejects addresses that match the pattern but contain non-ASCII characters, since \w
            // also matches letters outside ASCII.
            if (Encoding.UTF8.GetByteCount(value) != value.Length)
            {
                return false;
            }
            return true;
        }

        public static bool IsDate(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // The pattern fixes only the shape; the DateTime constructor below then rejects an
            // impossible month or day, such as a thirteenth month.
            Regex regex = new Regex(@"^\d{4}-\d{1,2}-\d{1,2}$");
            if (!regex.IsMatch(value))
            {
                return false;
            }
            string[] splits = value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (splits.Length != 3)
            {
                return false;
            }
            try
            {
                int year = int.Parse(splits[0]);
                int month = int.Parse(splits[1]);
                int day = int.Parse(splits[2]);
                new DateTime(year, month, day);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsDateString(string value, char splitChar)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            string sep = Regex.Escape(splitChar.ToString());
            // Unlike IsDate, month and day need exactly two digits here. Regex.Escape makes a
            // separator such as '.' match only itself.
            string pattern = @"^\d{4}" + sep + @"\d{2}" + sep + @"\d{2}$";
            if (!Regex.IsMatch(value, pattern))
            {
                return false;
            }
            string[] splits = value.Split(splitChar);
            if (splits.Length != 3)
            {
                return false;
            }
            try
            {
                int year = int.Parse(splits[0]);
                int month = int.Parse(splits[1]);
                int day = int.Parse(splits[2]);
                new DateTime(year, month, day);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool HasChinese(string value)
        {
            // Returns true as soon as any character falls in the same ideograph range that
            // IsCertNumber uses.
            Regex regex = new Regex(@"^[一-龥]$");
            for (int i = 0; i < value.Length; i++)
            {
                if (regex.IsMatch(value[i].ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsValidPhoneNum(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // One to twelve digits and nothing else, so no plus sign and no separators.
            string pattern = @"^\d{1,12}$";
            return Regex.IsMatch(value, pattern);
        }

        public static bool IsValidHKMocaoMobileNum(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Each pattern fixes a three-digit prefix, then one character from a set, then seven
            // digits, so a match is always eleven characters long.
            string HKpattern = @"^852[5,6,9][0-9]{7}$";
            string Macaopattern = @"^853[6][0-9]{7}$";
            bool bresultHK = Regex.IsMatch(value, HKpattern);
            bool bresultMC = Regex.IsMatch(value, Macaopattern);
            if (bresultHK || bresultMC)
            {
                return true;
            }
            return false;
        }
    }
}
