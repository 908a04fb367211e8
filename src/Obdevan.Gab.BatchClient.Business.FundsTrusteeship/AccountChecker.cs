/*
 * Checks account number strings. IsValidAccount needs exactly 19 digits, with the last two
 * matching a check value computed from the first 17. IsAccountAllowed accepts any run of 1 to 19
 * digits. Both are static and share no state.
 */
using System;
using System.Text.RegularExpressions;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    sealed class AccountChecker
    {
        /// <summary>
        /// The private constructor prevents instances.
        /// </summary>
        private AccountChecker()
        {
        }

        /// <summary>
        /// 根据账号规则，验证用户输入的账号是否符合规则
        /// </summary>
        /// <param name="account">账号</param>
        /// <returns>如果符合规则返回true</returns>
        public static bool IsValidAccount(string account)
        {
            // Regex.IsMatch throws on null, so null and empty are rejected first.
            if (String.IsNullOrEmpty(account)) return false;

            string pattern = @"^\d{19}$";
            if (!Regex.IsMatch(account, pattern))
            {
                return false;
            }

            int total = 0, cd = 0;

            // Subtracting 48 turns '0'..'9' into 0..9; each of the first 17 digits is weighted by
            // a prime from 11 to 73.
            total = total
                +
                (account[0] - 48) * 11
                +
                (account[1] - 48) * 13
                +
                (account[2] - 48) * 17
                +
                (account[3] - 48) * 19
                +
                (account[4] - 48) * 23
                +
                (account[5] - 48) * 29
                +
                (account[6] - 48) * 31
                +
                (account[7] - 48) * 37
                +
                (account[8] - 48) * 41
                +
                (account[9] - 48) * 43
                +
                (account[10] - 48) * 47
                +
                (account[11] - 48) * 53
                +
                (account[12] - 48) * 59
                +
                (account[13] - 48) * 61
                +
                (account[14] - 48) * 67
                +
                (account[15] - 48) * 71
                +
                (account[16] - 48) * 73;

            // This computes 97 minus the remainder of total divided by 97, a value from 1 to 97.
            // For example, a total of 100 leaves remainder 3, giving a check of 94.
            cd = total / 97;
            cd = total - cd * 97;
            cd = 97 - cd;

            // D2 pads to two characters, so 5 becomes "05" to match the last two characters of the
            // account.
            return (cd.ToString("D2") == account.Substring(17, 2));
        }

        public static bool IsAccountAllowed(string account)
        {
            // Only length and digit content are checked, with no check digits.
            string pattern = @"^\d{1,19}$"; // account 不能超过19位
            return Regex.IsMatch(account, pattern);
        }
    }
}
