/*
 * Static validation helpers for imported batch fields. Each public Check method returns an empty
 * string when the value passes, and otherwise a Chinese message that begins with the field's
 * display name; the private Is helpers return a plain bool. Date checks expect yyyy-MM-dd text and
 * compare it as strings, so the DateTime overloads first format their argument into that layout.
 * CheckTwoDateRelation validates both dates before comparing them. Length checks count either
 * characters or GB18030 bytes. The class keeps no state, so the checks may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using System.Text.RegularExpressions;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    class Checker
    {
        /// <summary>
        ///检查是否为空
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查字段对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNotNull(string strJudgeValue, string strField)
        {
            // Trimming first means a value of only spaces, tabs or line breaks counts as empty.
            // strJudgeValue must not be null, because Trim runs on it before IsNullOrEmpty can
            // test it.
            if (!String.IsNullOrEmpty(strJudgeValue.Trim()))
            {
                return "";
            }

            return strField + "不能为空。";
        }

        /// <summary>
        ///检查是否包含有回车换行
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查字段对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNotContainReturnLineFeed(string strJudgeValue, string strField)
        {
            // The value is not trimmed here, so a trailing CR or LF also fails, while the empty
            // string passes.
            if (!strJudgeValue.Contains("\r") && !strJudgeValue.Contains("\n"))
            {
                return "";
            }

            return strField + "不能包含回车或换行字符。";
        }

        /// <summary>
        /// 检查日期值是否合法（yyyy-MM-dd）
        /// </summary>
        /// <param name="strJudgeDate">判断的日期值</param>
        /// <param name="strRegular">正则表达式</param>
        /// <returns>如果符合正则且可转换为日期则返回true,否则返回false</returns>
        private static bool IsDateValid(string strJudgeDate, string strRegular)
        {
            // The pattern comes from CheckDateValid and fixes the layout as four digits, hyphen,
            // two digits, hyphen, two digits; it is matched against the trimmed text.
            if (!Regex.IsMatch(strJudgeDate.Trim(), strRegular))
            {
                return false;
            }

            //检查日期=9999-12-31，要求报错
            if (strJudgeDate.Trim().CompareTo("9999-12-31")>0)
            {
                return false;
            }

            //检查是否能得到日期值
            try
            {
                // The fixed offsets rely on the regex having matched: characters 0-3 are the year,
                // 5-6 the month and 8-9 the day, and the hyphens at 4 and 7 are skipped.
                int year = Convert.ToInt32(strJudgeDate.Trim().Substring(0, 4));
                int month = Convert.ToInt32(strJudgeDate.Trim().Substring(5, 2));
                int day = Convert.ToInt32(strJudgeDate.Trim().Substring(8, 2));

                // The DateTime constructor throws for an impossible month or day, and the catch
                // turns that into false. For example, month 02 with day 30 matches the regex but
                // fails here, as does month 13. The created value itself is never used.
                DateTime dt = new DateTime(year, month, day);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///检查日期值是否合法（yyyy-MM-dd）
        /// </summary>
        /// <param name="strDate">判断的日期值</param>
        /// <param name="strField">被判断日期字段的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckDateValid(string strDate, string strField)
        {
            // Trims before passing the value on, so surrounding spaces are allowed; strDate must
            // not be null.
            if (!IsDateValid(strDate.Trim(), "^\\d{4}-\\d{2}-\\d{2}$"))
            {
                return strField + "不合法。";
            }

            return "";
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 大于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateMoreThan(string strDate1, string strDate2)
        {
            // Compares as strings, which matches date order only when both values use the same
            // zero-padded yyyy-MM-dd layout; a time part or any other layout is compared as text,
            // not as a date.
            return (strDate1.CompareTo(strDate2) > 0);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="dt1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 大于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateMoreThan(DateTime dt1, string strDate2)
        {
            // Formatting dt1 as yyyy-MM-dd drops its time of day before the text comparison.
            return CheckDateMoreThan(dt1.ToString("yyyy-MM-dd"), strDate2);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="dt1">日期1</param>
        /// <param name="dt2">日期2</param>
        /// <returns>若 日期1 大于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateMoreThan(DateTime dt1, DateTime dt2)
        {
            // Unlike the string overloads, this compares full DateTime values including the time
            // of day, so two moments on the same day can still differ.
            return (dt1.CompareTo(dt2) > 0);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="dt2">日期2</param>
        /// <returns>若 日期1 大于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateMoreThan(string strDate1, DateTime dt2)
        {
            // dt2 is reduced to its yyyy-MM-dd text, so only its calendar day matters.
            return CheckDateMoreThan(strDate1, dt2.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 大于 或 等于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateNoLessThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) >= 0);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 等于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateEqual(string strDate1, string strDate2)
        {
            // Equality is textual, so a value with extra spaces or without zero padding never
            // equals a padded date, even for the same day.
            return (strDate1.CompareTo(strDate2) == 0);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 小于 或 等于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateNoMoreThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) <= 0);
        }

        /// <summary>
        /// 判定两个日期的大小
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>若 日期1 小于 日期2 则返回true，否则返回false</returns>
        public static bool CheckDateLessThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) < 0);
        }

        /// <summary>
        /// 检查日期值是否不大于系统日期
        /// </summary>
        /// <param name="strJudgeValue">被判断日期</param>
        /// <param name="strField">被判断日期字段名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNoMoreThanNow(string strJudgeValue, string strField)
        {
            // The overload reduces DateTime.Now to today's yyyy-MM-dd text, so a value equal to
            // today passes and only a later day fails.
            if (!CheckDateMoreThan(strJudgeValue, DateTime.Now))
            {
                return "";
            }

            return strField + "必须小于或等于当前提交的系统日期。";
        }

        /// <summary>
        /// 检查日期值是否不小于系统日期
        /// </summary>
        /// <param name="strJudgeValue">被判断日期</param>
        /// <param name="strField">被判断日期字段名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNoLessThanNow(string strJudgeValue, string strField)
        {
            // Passes when today is not after the value, that is, when the value is today or a
            // later day.
            if (!CheckDateMoreThan(DateTime.Now, strJudgeValue))
            {
                return "";
            }

            return strField + "必须大于或等于当前提交的系统日期。";
        }

        /// <summary>
        /// 检查日期值是否大于系统日期
        /// </summary>
        /// <param name="strJudgeValue">被判断日期</param>
        /// <param name="strField">被判断日期字段名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckMoreThanNow(string strJudgeValue, string strField)
        {
            // The condition is the reverse of CheckNoMoreThanNow: a value equal to today fails,
            // and only a later day passes.
            if (!CheckDateMoreThan(strJudgeValue, DateTime.Now))
            {
                return strField + "必须大于当前提交的系统日期。";
            }

            return "";
        }

        /// <summary>
        /// 检查日期值是否小于系统日期
        /// </summary>
        /// <param name="strJudgeValue">被判断日期</param>
        /// <param name="strField">被判断日期字段名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckLessThanNow(string strJudgeValue, string strField)
        {
            // Compares directly against today's text with a strict less-than, so today itself
            // fails.
            if (CheckDateLessThan(strJudgeValue, DateTime.Now.ToString("yyyy-MM-dd")))
            {
                return "";
            }

            return strField + "必须小于当前提交的系统日期。";
        }

        /// <summary>
        /// 检查日期值是否等于系统日期
        /// </summary>
        /// <param name="strJudgeValue">被判断日期</param>
        /// <param name="strField">被判断日期字段名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckEqualNow(string strJudgeValue, string strField)
        {
            if (CheckDateEqual(strJudgeValue, DateTime.Now.ToString("yyyy-MM-dd")))
            {
                return "";
            }

            return strField + "必须等于当前提交的系统日期。";
        }

        /// <summary>
        /// 判断两个日期值之间的关系
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strField1">日期1对应的展现字段名称</param>
        /// <param name="strDate2">日期2</param>
        /// <param name="strField2">日期2对应的展现字段名称</param>
        /// <param name="dcType">日期1与日期2应满足的关系类型</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckTwoDateRelation(string strDate1, string strField1, string strDate2, string strField2, DataCheckType dcType)
        {
            string strCheckResult="";

            // Each date is validated before any comparison, and the first date is checked first,
            // so only one message comes back even when both dates are invalid. The returned
            // message comes from a second call with the same arguments.
            if (CheckDateValid(strDate1,strField1) != "")
            {
                return CheckDateValid(strDate1, strField1);
            }
            
            if (CheckDateValid(strDate2,strField2) != "")
            {
                return CheckDateValid(strDate2, strField2);
            }

            // The {0} placeholder receives the relation word in each case; for LessThan the
            // message reads strField1 + "必须小于" + strField2 + "。".
            string strError=strField1+"必须{0}"+strField2+"。";

            switch (dcType)
            {
                case DataCheckType.Equal:
                    strCheckResult = CheckDateEqual(strDate1, strDate2) ? "" : String.Format(strError,"等于");
                    break;

                case DataCheckType.LessThan:
                    strCheckResult = CheckDateLessThan(strDate1, strDate2) ? "" : String.Format(strError, "小于");
                    break;

                case DataCheckType.MoreThan:
                    strCheckResult = CheckDateMoreThan(strDate1, strDate2) ? "" : String.Format(strError, "大于");
                    break;

                case DataCheckType.NoLessThan:
                    strCheckResult = CheckDateNoLessThan(strDate1, strDate2) ? "" : String.Format(strError, "大于或等于");
                    break;

                case DataCheckType.NoMoreThan:
                    strCheckResult = CheckDateNoMoreThan(strDate1, strDate2) ? "" : String.Format(strError, "小于或等于");
                    break;

                // An unrecognized DataCheckType shows a tip and leaves strCheckResult empty, so
                // the method returns the pass value.
                default:
                    ConstantInfo.ShowTipsInfo(strField1+"和"+strField2+"的日期关系类型设置错误。");
                    break;
            }

            return strCheckResult;
        }


        /// <summary>
        /// 检查两个日期间隔天数
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strField1">日期1展现名称</param>
        /// <param name="strDate2">日期2</param>
        /// <param name="strField2">日期2展现名称</param>
        /// <param name="nGap">限制天数</param>
        /// <param name="dcType">检查类型：大于小于等于 间隔天数</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckTwoDateGap(string strDate1, string strField1, string strDate2, string strField2, int nGap, DataCheckType dcType)
        {
            string strCheckResult="";

            // The dates are not validated here. GetTwoDateGap returns -1 for an unparsable date;
            // LessThan and NoMoreThan treat that as a failure.
            string strError  =strField1+"与"+strField2;

            switch (dcType)
            {
                // Equal compares the two date strings themselves and ignores nGap.
                case DataCheckType.Equal:
                    strCheckResult = CheckDateEqual(strDate1, strDate2) ? "" : strError+"必须相等。";
                    break;
                case DataCheckType.LessThan:
                    // The gap is absolute, so the order of the two dates does not matter. With
                    // nGap 30, a gap of 29 passes and a gap of 30 fails.
                    int nGapLess = GetTwoDateGap(strDate1, strDate2);
                    strCheckResult = nGapLess >= 0 && nGapLess < nGap ? "" : strError+String.Format("相差必须小于{0}天。",nGap);
                    break;
                case DataCheckType.MoreThan:
                    // The bound is strict: with nGap 30, a gap of 30 fails and a gap of 31 passes.
                    strCheckResult = GetTwoDateGap(strDate1, strDate2) > nGap ? "" : strError + String.Format("相差必须大于{0}天。", nGap);
                    break;
                case DataCheckType.NoLessThan:
                    // The bound is inclusive: with nGap 30, a gap of 30 passes.
                    strCheckResult = GetTwoDateGap(strDate1, strDate2) >= nGap ? "" : strError + String.Format("相差必须大于等于{0}天。", nGap);
                    break;
                case DataCheckType.NoMoreThan:
                    int nGapNoMore = GetTwoDateGap(strDate1, strDate2);
                    // The upper bound is inclusive: with nGap 30, gaps from 0 through 30 pass.
                    strCheckResult = nGapNoMore >= 0 && nGapNoMore <= nGap ? "" : strError + String.Format("相差必须在{0}天内。", nGap);
                    break;
                // As in CheckTwoDateRelation, an unknown type shows a tip and returns the empty
                // pass value.
                default:
                    ConstantInfo.ShowTipsInfo(strField1 + "和" + strField2 + "的日期关系类型设置错误。");
                    break;
            }

            return strCheckResult;
        }
        /// <summary>
        /// 获取两个日期的间隔天数
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>间隔天数，出错时返回-1</returns>
        public static int GetTwoDateGap(string strDate1,string strDate2)
        {
            try
            {
                // DateTime.Parse uses the current culture and accepts more layouts than
                // yyyy-MM-dd. A null or unparsable string throws, and the catch below handles it.
                DateTime dt1 = DateTime.Parse(strDate1); //转换为日期
                DateTime dt2 = DateTime.Parse(strDate2); //转换为日期
                TimeSpan dDiff = dt1 - dt2;//dDiff为日期相差的天数
                // Days is the whole-day part of the difference, and Math.Abs drops its sign. Two
                // midnight dates ten days apart give 10 whichever is passed first; a time part
                // truncates, so 1 day 23 hours gives 1.
                return Math.Abs(dDiff.Days);
            }
            catch (Exception e)
            {
                // The tip carries the exception message and stack trace. The return of -1 marks
                // failure, since a real gap is never negative.
                ConstantInfo.ShowTipsInfo("获取日期相差天数时发生错误。\r\n" + e.Message + "\r\n" + e.StackTrace);
                return -1;
            }

        }

        /// <summary>
        /// 判断字符串是否超过一定的字符长度
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="nMaxCharLen">要求的最大字符长度</param>
        /// <returns>小于最大字符长度则为true，否则为false</returns>
        private static bool IsNotExceedMaxCharLen(string strJudgeValue, UInt32 nMaxCharLen)
        {
            // Counts UTF-16 characters after trimming, so a common Chinese character counts as 1
            // here but as 2 bytes in IsNotExceedMaxByteLen.
            return strJudgeValue.Trim().Length <= nMaxCharLen;
        }

        /// <summary>
        /// 判断字符串是否超过一定的字节长度
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="nMaxByteLen">要求的最大字节长度</param>
        /// <returns>小于最大字节长度则为true，否则为false</returns>
        private static bool IsNotExceedMaxByteLen(string strJudgeValue, UInt32 nMaxByteLen)
        {
            // GB18030 encodes ASCII in one byte and other characters in two or four. For example,
            // "AB" followed by two common Chinese characters is 2 + 4 = 6 bytes.
            UInt32 nTotalLength = Convert.ToUInt32(Encoding.GetEncoding("gb18030").GetByteCount(strJudgeValue.Trim()));
            return nTotalLength <= nMaxByteLen;
        }

        /// <summary>
        /// 检查字符串不超过要求的字符长度
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="nMaxCharLen">要求的最大字符长度</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNotExceedMaxCharLen(string strJudgeValue, UInt32 nMaxCharLen, string strField)
        {
            // The value is trimmed here and again inside the helper, so leading and trailing
            // spaces never count toward the limit.
            if (!IsNotExceedMaxCharLen(strJudgeValue.Trim(), nMaxCharLen))
            {
                return String.Format(strField + "不能超过{0}个字符。", nMaxCharLen);
            }

            return "";
        }

        /// <summary>
        /// 检查字符串不超过要求的字节长度
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="nMaxByteLen">要求的最大字节长度</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNotExceedMaxByteLen(string strJudgeValue, UInt32 nMaxByteLen, string strField)
        {
            if (!IsNotExceedMaxByteLen(strJudgeValue.Trim(), nMaxByteLen))
            {
                return String.Format(strField + "不能超过{0}个字节。", nMaxByteLen);
            }

            return "";
        }

        /// <summary>
        /// 检查字符串是否含有多字节的字符
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <returns>不包含返回true，否则返回false</returns>
        private static bool IsNotContaintWideByteChar(string strJudgeValue)
        {
            // The two counts are equal only when every character of the trimmed text takes one
            // GB18030 byte, which is the ASCII range; a single two-byte character makes the byte
            // count larger than the length.
            return Encoding.GetEncoding("gb18030").GetByteCount(strJudgeValue.Trim())==strJudgeValue.Trim().Length;
        }

        /// <summary>
        /// 检查字符串是否包含多字节的字符
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNotContaintWideByteChar(string strJudgeValue, string strField)
        {
            // The raw value is passed, and the helper trims it before counting.
            if (!IsNotContaintWideByteChar(strJudgeValue))
            {
                return strField + "包含非法字符。";
            }

            return "";
        }

        /// <summary>
        /// 检查字串是否具有固定字节长度
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <param name="nFixedLen">要求的字符串长度</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckFixedLenCharValid(string strJudgeValue, string strField, UInt32 nFixedLen)
        {
            // The trimmed GB18030 byte count must match exactly. With nFixedLen 4, "ABCD" passes,
            // two common Chinese characters (4 bytes) also pass, and "ABC" fails.
            if (Encoding.GetEncoding("gb18030").GetByteCount(strJudgeValue.Trim()) != nFixedLen)
            {
                return strField + "的大小必须为" + nFixedLen.ToString() + "个字节。";
            }

            return "";
        }


        /// <summary>
        /// 判断值是否符合正则
        /// </summary>
        /// <param name="strJudgeValue">判断的值</param>
        /// <param name="strRegular">正则表达式</param>
        /// <returns>符合正则表达式则返回true，否则返回false</returns>
        private static bool IsAccordWithRegular(string strJudgeValue, string strRegular)
        {
            return Regex.IsMatch(strJudgeValue.Trim(), strRegular);
        }

        /// <summary>
        /// 检查是否为指定长度的数字
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查的字段对应的展现的名称</param>
        /// <param name="nFieldMaxLen">要求的长度</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckFixLenNumValid(string strJudgeValue, string strField, UInt32 nFieldMaxLen)
        {
            // Builds a pattern such as ^\d{6}$ for nFieldMaxLen 6, which allows exactly that many
            // digits and nothing else. In .NET, \d also matches non-ASCII decimal digits.
            string strRegular = "^\\d{" + nFieldMaxLen + "}$";

            if (!IsAccordWithRegular(strJudgeValue.Trim(), strRegular))
            {
                return String.Format(strField + "必须为{0}位数字。", nFieldMaxLen);
            }

            return "";
        }

        /// <summary>
        /// 检查金额是否合法：小数点只能有一个且不能放于最前面或最后面，小数点后最多只能有两位小数，
        /// 且不能超过单笔记录金额限制
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查的字段对应的展现的名称</param>
        /// <param name="maxAmount">单笔记录金额限制</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckAmountValid(string strJudgeValue, string strField, double maxAmount)
        {
            // Reassigning the parameter means every later step, including the parse, sees the
            // trimmed text.
            strJudgeValue = strJudgeValue.Trim();

            int nCount = strJudgeValue.Length;

            // Starting from the last dot lets the part on its left be searched for a second dot.
            int nPos = strJudgeValue.LastIndexOf('.');
            string strLeftValue;
            string strRightValue;

            if (nPos != -1)
            {
                // A dot at index 0, as in ".5", or at the end, as in "5.", is rejected before
                // parsing.
                if (nPos == 0 || nPos == strJudgeValue.Length - 1)
                {
                    return strField + "不合法，小数点不能放于最前面或最后面。";
                }

                strLeftValue = strJudgeValue.Substring(0, nPos);
                // Any dot left of the last one means two or more dots: "1.2.3" has its last dot at
                // 3, and the left part "1.2" still holds one.
                nPos = strLeftValue.LastIndexOf('.');

                if (nPos != -1)
                {
                    return strField + "小数点只能有一个。";
                }

                strRightValue = "";
                nPos = strJudgeValue.LastIndexOf('.');
                // Takes everything after the dot. "12.345" gives "345", whose length of 3 is
                // rejected, while "12.34" goes on.
                strRightValue = strJudgeValue.Substring(nPos + 1, strJudgeValue.Length - 1 - nPos);

                if (strRightValue.Length >= 3)
                {
                    return strField + "最多只能有两位小数。";
                }

            }

            decimal decimalValue;
            // Anything the dot checks let through, such as letters, is judged by this
            // culture-dependent parse.
            if (!decimal.TryParse(strJudgeValue, out decimalValue))
            {
                return strField + "不合法。";
            }

            // The limit is converted to decimal for the comparison, so a value equal to maxAmount
            // passes. The message shows the limit in N2 form: two decimals with the current
            // culture's group separators.
            if (decimalValue > Convert.ToDecimal(maxAmount))
            {
                return String.Format(strField + "超过单笔记录金额限制{0}。", maxAmount.ToString("N2"));
            }

            return "";
        }

        /// <summary>
        /// 当日元系列是主币种时，小数点后的“角”和“分”部分为0
        /// </summary>
        /// <param name="strJudgeValue">被检查的金额</param>
        /// <param name="strField">金额字段的展现名称</param>
        /// <param name="strCurrencyName">币种名称</param>
        /// <param name="strCurrencyField">币种字段的展现名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckJPNAmount(string strJudgeValue, string strField, string strCurrencyName, string strCurrencyField)
        {
            strJudgeValue = strJudgeValue.Trim();

            int nCount = strJudgeValue.Length;

            // Only the digits after the last dot are inspected: "100.00" and "100" pass, "100.50"
            // fails. The currency arguments appear only in the message; the method never looks at
            // the currency itself.
            int nPos = strJudgeValue.LastIndexOf('.');

            if (nPos != -1)
            {
                string strRightValue = "";

                strRightValue = strJudgeValue.Substring(nPos + 1, strJudgeValue.Length - 1 - nPos);

                for (int i = 0; i < strRightValue.Length; i++)
                {
                    if (strRightValue[i] != '0')
                    {
                        return strCurrencyField+"为"+strCurrencyName+"时，"+strField+"的小数点后的数字（即“角”“分”）都必须为0。";
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// 检查长度是否为8位或11位
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查的字段对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckBICLengthValid(string strJudgeValue, string strField)
        {
            // The trimmed length must be exactly 8 or 11; any other length, including 0, returns
            // the message.
            switch (strJudgeValue.Trim().Length)
            {
                case 8:
                case 11:
                    break;
                default:
                    return String.Format(strField + "必须是{0}或{1}位字符。", 8, 11);
            }

            return "";
        }

        /// <summary>
        /// 检查一个字符串是否在一个ComboBox的选项中
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="source">可选项</param>
        /// <param name="strField">被检查的字段对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckComboBoxContain(string strJudgeValue, List<string> source, string strField)
        {
            // List.Contains uses string equality, so the match is exact and case-sensitive, and
            // the value is not trimmed; a trailing space makes a listed option fail.
            if (!source.Contains(strJudgeValue))
            {
                return strField+"输入错误，请按模板选择。";
            }

            return "";
        }

        /// <summary>
        /// 检查是否为1-{0}位数字
        /// </summary>
        /// <param name="strJudgeValue">被检查的字段</param>
        /// <param name="strField">被检查的字段对应的展现的名称</param>
        /// <param name="nFieldMaxLen">要求的最大长度</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckAlterableLenNumValid(string strJudgeValue, string strField, UInt32 nFieldMaxLen)
        {
            // Builds a pattern such as ^\d{1,8}$ for nFieldMaxLen 8, so an empty value fails.
            // nFieldMaxLen must be at least 1, because the regex parser throws on {1,0}.
            string strRegular = "^\\d{1," + nFieldMaxLen + "}$";

            if (!IsAccordWithRegular(strJudgeValue.Trim(), strRegular))
            {
                return String.Format(strField + "必须为1-{0}位数字。", nFieldMaxLen);
            }

            return "";
        }
        /// <summary>
        /// 检查两个输入字段至少需要一个字段输入
        /// </summary>
        /// <param name="strValue1">字段1的值</param>
        /// <param name="strValue2">字段2的值</param>
        /// <param name="strField1">字段1的展现名称</param>
        /// <param name="strField2">字段2的展现名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string Check2Input1AtLeastValid(string strValue1, string strValue2, string strField1, string strField2)
        {
            // Lengths are taken without trimming, so a value of only spaces counts as entered.
            // Both values must be non-null.
            if (strValue1.Length == 0 && strValue2.Length == 0)
            {
                return strField1 + "和" + strField2 + "至少输入一个。";
            }

            return "";

        }

        /// <summary>
        /// 检查两个输入字段有且只有一个字段输入
        /// </summary>
        /// <param name="strValue1">字段1的值</param>
        /// <param name="strValue2">字段2的值</param>
        /// <param name="strField1">字段1的展现名称</param>
        /// <param name="strField2">字段2的展现名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string Check2Sel1Valid(string strValue1, string strValue2, string strField1, string strField2)
        {
            string strReturn = "";
            bool bReturn = true;

            // There are three cases: both empty and both filled each give their own message, and
            // exactly one filled passes. As in Check2Input1AtLeastValid, whitespace counts as
            // input.
            if (strValue1.Length == 0 && strValue2.Length == 0)
            {
                strReturn = strField1 + "和" + strField2 + "不能都为空，必须输入一个。";
                bReturn = false;
            }
            else if (strValue1.Length != 0 && strValue2.Length != 0)
            {
                strReturn = strField1 + "和" + strField2 + "不能都输入。";
                bReturn = false;
            }
            else
            {
                bReturn = true;
            }

            if (!bReturn)
            {
                return strReturn;
            }

            return "";

        }

        /// <summary>
        /// 检查数值不超过指定数字大小
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <param name="nMaxValue">要求的最大数字</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckNoExceedNumeric(string strJudgeValue, string strField, int nMaxValue)
        {
            try
            {
                // Int32.Parse throws for text that is not an integer or lies outside the Int32
                // range, and the catch then returns a message asking for a number. A negative
                // number passes if it is not above nMaxValue.
                int nJudgeValue = Int32.Parse(strJudgeValue.Trim());

                if (nJudgeValue <= nMaxValue)
                {
                    return "";
                }
                else
                {
                    return strField + "必须不超过" + nMaxValue.ToString() + "。";
                }
            }
            catch (Exception)
            {
                return strField + "必须为不超过" + nMaxValue.ToString() + "的数字。";
            }
        }

        /// <summary>
        /// 检查字符串是否包含非法字符
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckContainUnSaw(string strJudgeValue, string strField)
        {
            // The untrimmed value is encoded, so leading or trailing control characters are
            // examined too.
            byte[] bytes = Encoding.GetEncoding("gb18030").GetBytes(strJudgeValue);

            bool bFind = false;

            //检查是否含有不合法字符
            for (int i = 0; i < bytes.GetLength(0); i++)
            {
                // Bytes 0x81-0xFE start a multi-byte sequence. The branches below accept a
                // following byte in 0x40-0xFE other than 0x7F as a two-byte character, or one of
                // the two four-byte layouts, and reject anything else.
                if ((bytes[i] >= 0x81) && (bytes[i] <= 0xfe))
                {
                    // A lead byte in the last position has no partner byte, so the scan stops with
                    // a failure.
                    if (i == bytes.Length - 1)
                    {
                        //最后一位非符合GB18030的编码
                        bFind = true;
                        break;
                    }
                    else if ((bytes[i + 1] >= 0x40) && (bytes[i + 1] <= 0xfe) && (bytes[i + 1] != 0x7f))
                    {
                        //兼容 GB13000 和 GB2312
                        i++;
                        continue;
                    }
                    else if ((bytes[i] >= 0x81) && (bytes[i] < 0x84) && (bytes[i + 1] >= 0x30) && (bytes[i + 1] <= 0x39) &&
                        (bytes[i + 2] >= 0x81) && (bytes[i + 2] <= 0xfe) && (bytes[i + 3] >= 0x30) && (bytes[i + 3] <= 0x39))
                    {
                        //单字节范围 0x81-0x83 , 双字节范围(排除前两个字节)0x30-0x39, 三字节范围 0x81-0xfe , 四字节范围 0x30-0x39
                        //兼容 GB18030-2000
                        i += 3;
                        continue;
                    }
                    else if ((bytes[i] >= 0x95) && (bytes[i] <= 0x99) && (bytes[i + 1] >= 0x30) && (bytes[i + 1] <= 0x39) &&
                        (bytes[i + 2] >= 0x81) && (bytes[i + 2] <= 0xfe) && (bytes[i + 3] >= 0x30) && (bytes[i + 3] <= 0x39))
                    {
                        //单字节范围 0x95-0x99 , 双字节范围(排除前两个字节)0x30-0x39, 三字节范围 0x81-0xfe , 四字节范围 0x30-0x39
                        //兼容 GB18030-2005
                        i += 3;
                        continue;
                    }
                    else
                    {
                        bFind = true;
                        break;
                    }

                }
                else if ((bytes[i] < 0x20) || (bytes[i] >= 0x7f))
                {
                    // A single byte is allowed only in 0x20-0x7E, the printable ASCII range, so
                    // tab, CR and LF are rejected. For "A\t", the 'A' (0x41) passes and the tab
                    // (0x09) ends the scan.
                    bFind = true;
                    break;
                }
            }

            if (bFind)
            {
                return strField + "包含非法字符。";
            }

            return "";
        }


        /// <summary>
        /// 检查是否为数字、空格输入
        /// </summary>
        /// <param name="strJudgeValue">被检查的字符串</param>
        /// <param name="strField">被检查的字符串对应的展现的名称</param>
        /// <returns>错误信息：空则检查通过</returns>
        public static string CheckContainNumericSpace(string strJudgeValue, string strField)
        {
            // The value is not trimmed, and the star allows zero characters, so the empty string
            // passes. Only ASCII 0-9 and the space character are accepted; tabs are not.
            if (!Regex.IsMatch(strJudgeValue, @"^[0-9 ]*$"))
            {
                return strField + "只能输入数字或空格。";
            }

            return "";
        }



    }
}
