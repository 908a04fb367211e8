/*
 * Accepts a certificate subject only if it matches one of two digit patterns, and reports the
 * answer as a PressResultState.
 */
using System.Text.RegularExpressions;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 证书判断类
    /// </summary>
    public class CertificateJudge
    {
        public static PressResultState Judger(string subject)
        {
            // The first pattern is anchored and must cover the whole subject (nine digits, any
            // character, s, any character, four digits). The second is unanchored and may match
            // anywhere. A null subject makes Regex.IsMatch throw ArgumentNullException.
            if (!Regex.IsMatch(subject, @"^\d{9}.s.\d{4}$")
                && !Regex.IsMatch(subject, @"\d{14}.s.\d{5}"))
            {
                return PressResultState.NotSupporttedSubject;
            }
            else
            {
                return PressResultState.Success;
            }
        }
    }
}
