/*
 * Static validators for form field values. The string-returning Check methods give a
 * resource-formatted message naming the field when a value fails, and null when it passes. The
 * bool-returning date comparisons and GetTwoDateGap are helpers that those methods build on. Date
 * checks work on zero-padded yyyy-MM-dd strings and order them by string comparison; the checks
 * against today first format DateTime.Now into the same layout. Every byte-length, single-byte and
 * byte-scan check encodes with the encoding named by the shared static strEncode, and many checks
 * trim the value before testing it.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Obdevan.Gab.Common.Check.Properties;

namespace Obdevan.Gab.Common.Check
{
    /// <summary>
    /// 检验控件
    /// </summary>
    public class Checker
    {
        /// <summary>
        /// Encoding name used by every byte-count and byte-scan check below: max byte length, fixed
        /// byte length, the single-byte test and CheckContainUnSaw. It is a public mutable static,
        /// so assigning it changes all of those checks process-wide. Under GB18030, ASCII
        /// characters take one byte and other characters take two or four.
        /// </summary>
        public static string strEncode = "gb18030";

        #region 数据检验功能
        ///非空检查
        public static string CheckNotNull(string strJudgeValue, string strField)
        {
            // The value is trimmed before testing, so a value of only spaces counts as empty. The
            // argument itself must not be null, because Trim is called on it.
            if (String.IsNullOrEmpty(strJudgeValue.Trim()))
                return String.Format(Resources.Err_Check_NoNull, strField);
            return null;
        }

        ///不含回车换行检查
        public static string CheckNotContainReturnLineFeed(string strJudgeValue, string strField)
        {
            // A lone CR or a lone LF is enough to fail. The value is not trimmed, so leading or
            // trailing line breaks are caught too.
            if (strJudgeValue.Contains("\r") || strJudgeValue.Contains("\n"))
                return String.Format(Resources.Err_Check_NoContainRN, strField);
           
            return null;
        }

        ///日期有效性判断
        private static bool IsDateValid(string strJudgeDate, string strRegular)
        {
            //如果日期格式不正确, 直接返回FALSE
            if (!Regex.IsMatch(strJudgeDate.Trim(), strRegular))
                return false;

            // Same-layout date strings compare in calendar order, so this rejects anything after
            // 9999-12-31 before any parsing is tried.
            if (strJudgeDate.Trim().CompareTo("9999-12-31") > 0)
                return false;

            // The fixed offsets 0, 5 and 8 rely on the regex having already forced the yyyy-MM-dd
            // layout. The DateTime constructor throws for year 0000, month 13, day 31 in a 30-day
            // month, or February 29 outside a leap year, and the catch turns that into false.
            try
            {
                int nYear = Convert.ToInt32(strJudgeDate.Trim().Substring(0, 4));
                int nMonth = Convert.ToInt32(strJudgeDate.Trim().Substring(5, 2));
                int nDay = Convert.ToInt32(strJudgeDate.Trim().Substring(8, 2));
                new DateTime(nYear, nMonth, nDay);
            }
            catch//这样的日期不能被转换
            {
                return false;
            }
            return true;
        }

        ///日期有效性检查
        public static string CheckDateValid(string strDate, string strField)
        {
            // The pattern needs exactly four digits, a hyphen, two digits, a hyphen and two
            // digits. Single-digit months or days, and other separators, fail with the invalid
            // message.
            if (!IsDateValid(strDate.Trim(), "^\\d{4}-\\d{2}-\\d{2}$"))
                return String.Format(Resources.Err_Check_Invalid, strField);
            return null;
        }

        /// <summary>
        /// 日期类型校验函数
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>检查结果</returns>
        public static bool CheckDateMoreThan(string strDate1, string strDate2)
        {
            // Compares the strings, not parsed dates. This matches calendar order only when both
            // values are zero-padded yyyy-MM-dd, which the DateTime overloads produce and
            // CheckDateValid checks for.
            return (strDate1.CompareTo(strDate2) > 0);
        }

        //日期类型校验函数重载
        public static bool CheckDateMoreThan(DateTime dt1, string strDate2)
        {

            // Formatting to yyyy-MM-dd drops the time of day, so a DateTime taken today is not
            // "more than" today's date string.
            return CheckDateMoreThan(dt1.ToString("yyyy-MM-dd"), strDate2);
        }

        //日期类型校验函数重载
        public static bool CheckDateMoreThan(DateTime dt1, DateTime dt2)
        {

            // Unlike the string overloads, this compares full timestamps, including the time of
            // day.
            return (dt1.CompareTo(dt2) > 0);
        }

        //日期类型校验函数重载
        public static bool CheckDateMoreThan(string strDate1, DateTime dt2)
        {

            return CheckDateMoreThan(strDate1, dt2.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 日期类型校验函数
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>检查结果</returns>
        public static bool CheckDateNoLessThan(string strDate1, string strDate2)
        {
            // Greater than or equal, so two identical date strings pass.
            return (strDate1.CompareTo(strDate2) >= 0);
        }

        /// <summary>
        /// 日期类型校验
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>检查结果</returns>
        public static bool CheckDateEqual(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) == 0);
        }

        //日期类型校验函数
        public static bool CheckDateNoMoreThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) <= 0);
        }

        /// <summary>
        /// 日期类型校验函数
        /// </summary>
        /// <param name="strDate1">日期1</param>
        /// <param name="strDate2">日期2</param>
        /// <returns>检查结果</returns>
        public static bool CheckDateLessThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) < 0);
        }
        /// <summary>
        /// Fails only when the value sorts after today's yyyy-MM-dd. Today and earlier dates pass,
        /// because the DateTime overload strips the current time before comparing.
        /// </summary>
        public static string CheckNoMoreThanNow(string strJudgeValue, string strField)
        {
            if (!CheckDateMoreThan(strJudgeValue, DateTime.Now))
                return null;
            return String.Format(Resources.Err_Check_NoMoreThanToday, strField);
        }

        /// <summary>
        /// Fails when today's date string sorts after the value, that is, when the value is earlier
        /// than today. Today itself passes.
        /// </summary>
        public static string CheckNoLessThanNow(string strJudgeValue, string strField)
        {
            if (!CheckDateMoreThan(DateTime.Now, strJudgeValue))
                return null;
            return String.Format(Resources.Err_Check_NoLessThanToday, strField);
        }

        /// <summary>
        /// Passes only when the value sorts strictly after today, so today fails with the
        /// MoreThanToday message.
        /// </summary>
        public static string CheckMoreThanNow(string strJudgeValue, string strField)
        {
            if (!CheckDateMoreThan(strJudgeValue, DateTime.Now))
                return String.Format(Resources.Err_Check_MoreThanToday, strField);
            return null;
        }

        /// <summary>
        /// Error unless the date is before today; today fails.
        /// </summary>
        public static string CheckLessThanNow(string strJudgeValue, string strField)
        {
            if (CheckDateLessThan(strJudgeValue, DateTime.Now.ToString("yyyy-MM-dd")))
                return null;
            return String.Format(Resources.Err_Check_LessThanToday, strField);
        }

        /// <summary>
        /// Error unless the date equals today.
        /// </summary>
        public static string CheckEqualNow(string strJudgeValue, string strField)
        {
            if (CheckDateEqual(strJudgeValue, DateTime.Now.ToString("yyyy-MM-dd")))
                return null;
            return String.Format(Resources.Err_Check_EqualToday, strField);
        }

        ///判断两个日期需要满足的关系
        public static string CheckTwoDateRelation(string strDate1, string strField1,
                    string strDate2, string strField2, DataCheckType dcType)
        {
            // Each handled case overwrites this with null on success or with a message on failure.
            string strRet = "";

            //检查输入日期与今日日期的关系
            if (CheckDateValid(strDate1, strField1) != null)
                return CheckDateValid(strDate1, strField1);
            // Both dates must pass CheckDateValid before any relation is tested. The first one
            // that fails returns its own message, which is fetched by calling CheckDateValid a
            // second time.
            if (CheckDateValid(strDate2, strField2) != null)
                return CheckDateValid(strDate2, strField2);

            // Message template: field1, the must-phrase, a {0} slot, then field2 and a full stop.
            // Each case fills {0} with its own relation phrase; for LessThan, for example, the
            // message reads field1 + must-phrase + less-than phrase + field2 + ".".
            string strRetMustMsg = strField1 +Resources.Err_Check_Date_Must+ "{0}" + strField2 + ".";
            switch (dcType)
            {
                case DataCheckType.Equal:
                    strRet = (CheckDateEqual(strDate1, strDate2) ? null : String.Format(
                            strRetMustMsg, Resources.Err_Check_Date_Equal));
                    break;

                case DataCheckType.LessThan:
                    strRet = (CheckDateLessThan(strDate1, strDate2) ? null : String.Format(
                            strRetMustMsg, Resources.Err_Check_Date_LessThan));
                    break;

                case DataCheckType.MoreThan:
                    strRet = (CheckDateMoreThan(strDate1, strDate2) ? null : String.Format(
                            strRetMustMsg, Resources.Err_Check_Date_MoreThan));
                    break;

                case DataCheckType.NoLessThan:
                    strRet = (CheckDateNoLessThan(strDate1, strDate2) ? null : String.Format(
                            strRetMustMsg, Resources.Err_Check_Date_NoLessThan));
                    break;

                case DataCheckType.NoMoreThan:
                    strRet = (CheckDateNoMoreThan(strDate1, strDate2) ? null : String.Format(
                            strRetMustMsg, Resources.Err_Check_Date_NoMoreThan));
                    break;

                default:
                    // An unlisted DataCheckType throws, instead of coming back as a validation
                    // message.
                    throw new Exception(strField1 + "和" + strField2 + "的日期关系类型设置错误。");
            }

            return strRet;
        }

        //判断两个日期间隔需要满足的关系
        public static string CheckTwoDateGap(string strDate1, string strField1,
                    string strDate2, string strField2, int nGap, DataCheckType dcType)
        {
            string strRet = "";
            switch (dcType)
            {
                // Equal ignores nGap and only checks that the two date strings are identical.
                case DataCheckType.Equal:
                    strRet = (CheckDateEqual(strDate1, strDate2) ? null : String.Format(
                            Resources.Err_Check_Equal, strField1, strField2));
                    break;

                case DataCheckType.LessThan:
                    // GetTwoDateGap returns the absolute day count, so the order of the dates does
                    // not matter. The >= 0 test keeps its -1 parse-failure result from counting as
                    // "less than nGap". Example: dates 3 days apart pass with nGap 5 and fail with
                    // nGap 3.
                    int nGapLess = GetTwoDateGap(strDate1, strDate2);
                    strRet = (nGapLess >= 0 && nGapLess < nGap ? null : String.Format(
                            Resources.Err_Check_DateGapLessThan, strField1, strField2, nGap));
                    break;

                case DataCheckType.MoreThan:
                    // Strictly greater: with nGap 7, a gap of exactly 7 days fails and a gap of 8
                    // passes. A -1 parse result fails whenever nGap is -1 or more.
                    strRet = (GetTwoDateGap(strDate1, strDate2) > nGap ? null : String.Format(
                            Resources.Err_Check_DateGapMoreThan, strField1, strField2, nGap));
                    break;

                case DataCheckType.NoLessThan:
                    strRet = (GetTwoDateGap(strDate1, strDate2) >= nGap ? null : String.Format(
                            Resources.Err_Check_DateGapNoLessThan, strField1, strField2, nGap));
                    break;

                case DataCheckType.NoMoreThan:
                    // Same -1 guard as the LessThan case, but here a gap equal to nGap passes.
                    int nGapNoMore = GetTwoDateGap(strDate1, strDate2);
                    strRet = (nGapNoMore >= 0 && nGapNoMore <= nGap ? null : String.Format(
                            Resources.Err_Check_DateGapNoMoreThan, strField1, strField2, nGap));
                    break;

                default:
                    // An unknown type shows a message box instead of throwing. The method then
                    // returns the initial empty string, which callers that test with IsNullOrEmpty
                    // read as a pass.
                    MessageBox.Show(strField1 + "和" + strField2 + "的日期关系类型设置错误。");
                    break;
            }
            return strRet;
        }
        //返回两日期的间隔，若计算错误返回-1
        public static int GetTwoDateGap(string strDate1, string strDate2)
        {
            try
            {
                // DateTime.Parse uses the current culture and accepts more layouts than
                // yyyy-MM-dd. Any parse failure goes to the catch below.
                DateTime d1 = DateTime.Parse(strDate1);
                DateTime d2 = DateTime.Parse(strDate2);
                TimeSpan t1 = d1 - d2;
                // TimeSpan.Days counts whole days, truncated toward zero. Math.Abs makes the
                // result independent of order: dates 10 days apart give 10 either way.
                return Math.Abs(t1.Days);
            }
            catch (Exception ex)
            {
                // Parse errors are shown to the user in a message box with the exception text and
                // stack trace, and -1 tells the caller the gap could not be computed.
                MessageBox.Show(Resources.Err_Check_DateGapError + "\r\n" +
                        ex.Message + "\r\n" + ex.StackTrace);
                return -1;
            }
        }

        //体当字符串中的长度是否小于或等于最大长度
        private static bool IsNotExceedMaxCharLen(string strJudgeValue, uint nMaxCharLen)
        {
            // Length counts UTF-16 code units of the trimmed value, so a character outside the
            // Basic Multilingual Plane counts as two.
            return (strJudgeValue.Trim().Length <= nMaxCharLen);
        }

        //体当字符串中的长度是否小于或等于最大字节长度
        private static bool IsNotExceedMaxByteLen(string strJudgeValue, uint nMaxByteLen)
        {
            //判断指定字符串的字节数是否小于或等于最大字节长度
            //根据不同的编码来决定
            uint nByteCount = Convert.ToUInt32(System.Text.Encoding.GetEncoding(strEncode).
                                    GetByteCount(strJudgeValue.Trim()));
            // Example under GB18030: "ab" plus one Chinese ideograph is 3 characters but 4 bytes.
            // It passes a byte limit of 4 and fails a limit of 3.
            return (nByteCount <= nMaxByteLen);
        }

        ///字符串中的长度是否小于或等于最大长度检查
        public static string CheckNotExceedMaxCharLen(string strJudgeValue, uint nMaxCharLen,
                                string strField)
        {
            if (!IsNotExceedMaxCharLen(strJudgeValue.Trim(), nMaxCharLen))
                return String.Format(Resources.Err_Check_NoExceedChar, strField, nMaxCharLen);
            return null;
        }

        ///字符串中的长度是否小于或等于最大字节长度检查
        public static string CheckNotExceedMaxByteLen(string strJudgeValue, uint nMaxByteLen,
                                string strField)
        {
            if (!IsNotExceedMaxByteLen(strJudgeValue.Trim(), nMaxByteLen))
                return String.Format(Resources.Err_Check_NoExceedByte,
                        strField, nMaxByteLen);
            return null;
        }

        //字符串是否不含宽字节字符
        private static bool IsNotContaintWideByteChar(string strJudgeValue)
        {
            // The byte count equals the character count only when every character encodes to a
            // single byte, because each multi-byte character adds more bytes than the characters
            // it takes. One ideograph gives 2 bytes against 1 character and fails.
            return (System.Text.Encoding.GetEncoding(strEncode).GetByteCount(strJudgeValue.Trim()) ==
                    strJudgeValue.Trim().Length);
        }

        ///字符串是否不含宽字节字符检查
        public static string CheckNotContaintWideByteChar(string strJudgeValue, string strField)
        {
            if (!IsNotContaintWideByteChar(strJudgeValue))
                return String.Format(Resources.Err_Check_ContainInvalidChar, strField);
            return null;
        }

        /// <summary>
        /// 指定字符串的字节数是否等于固定长度
        /// </summary>
        /// <param name="strJudgeValue">指定字符串</param>
        /// <param name="strField">指定字符串项目名</param>
        /// <param name="nFixedLen">固定长度</param>
        /// <returns></returns>
        public static string CheckFixedLenCharValid(string strJudgeValue, string strField,
                                uint nFixedLen)
        {
            // Compares encoded byte length, not character count. With nFixedLen 4, both "abcd" and
            // two ideographs (4 bytes) pass, while "abc" fails.
            if (System.Text.Encoding.GetEncoding(strEncode).GetByteCount(strJudgeValue.Trim()) != nFixedLen)
                return String.Format(Resources.Err_Check_BytesCount, strField, nFixedLen);
            return null;
        }

        //判断字符串是否符合正则表达式检查
        private static bool IsAccordWithRegular(string strJudgeValue, string strRegular)
        {
            return Regex.IsMatch(strJudgeValue.Trim(), strRegular);
        }

        ///固定长度数字域检查
        public static string CheckFixLenNumValid(string strJudgeValue, string strField, uint nFieldMaxLen)
        {
            // For nFieldMaxLen 6 the pattern is ^[0-9]{6}$: exactly six ASCII digits after
            // trimming. Signs, inner spaces and decimal points all fail.
            string strRegular = "^[0-9]{" + nFieldMaxLen + "}$";//正则表达式
            if (!IsAccordWithRegular(strJudgeValue.Trim(), strRegular))
                return String.Format(Resources.Err_Check_NumberCount, strField, nFieldMaxLen);

            return null;
        }

        //金额检查
        public static string CheckAmountValid(string strJudgeValue, string strField, double maxAmount)
        {
            // Trimmed first, so surrounding spaces affect neither the dot checks nor the parse.
            strJudgeValue = strJudgeValue.Trim();

            // The dot checks run before parsing so that they can give specific messages. ".5"
            // fails as starting with the decimal point. "1.2.3" is caught because the part before
            // its last dot, "1.2", still contains a dot.
            int n = strJudgeValue.LastIndexOf('.');
            string strIntergerPart;
            if (n != -1)
            {
                if (n == 0)
                    return string.Format(Resources.Err_Check_DecimalInFrontLast, strField);

                strIntergerPart = strJudgeValue.Substring(0, n);
                n = strIntergerPart.LastIndexOf('.');
                if (n != -1)
                    return string.Format(Resources.Err_Check_OnlyOneDecimal, strField);
            }

            decimal dValue;
            // TryParse follows the current culture's number rules. Anything that still does not
            // parse as a decimal gets the generic invalid message.
            if (!decimal.TryParse(strJudgeValue, out dValue))
            {
                return String.Format(Resources.Err_Check_Invalid, strField);
            }

            //validate range
            if (dValue < 0)
                return String.Format(Resources.Err_Check_NoLessThanZero, strField);

            // The ceiling is inclusive: a value equal to maxAmount passes. The limit in the
            // message is formatted with two decimals and group separators, for example 1000000 as
            // 1,000,000.00 under a culture that uses commas and dots.
            if (dValue > Convert.ToDecimal(maxAmount))
                return String.Format(Resources.Err_Check_ExceedLimitAmount, strField, maxAmount.ToString("N2"));

            return null;
        }

        //金额检查
        public static string CheckJPNAmount(string strJudgeValue, string strField,
            string strCurrencyName, string strCurrencyField)
        {
            strJudgeValue = strJudgeValue.Trim();

            // Only the characters after the last dot are inspected, and each must be '0'. "500.00"
            // and "500." pass, while "500.50" fails at the '5'. A value with no dot passes, and
            // nothing else about the number is checked here.
            int n = strJudgeValue.LastIndexOf('.');
            if (n != -1)
            {
                string s = "";
                s = strJudgeValue.Substring(n + 1, strJudgeValue.Length - n - 1);
                for (int i = 0; i < s.Length; i++)
                {
                    if ('0' != s[i])
                    {
                        return string.Format(Resources.Err_Check_DecimalBeZero,strCurrencyField,strCurrencyName,strField);
                    }
                }
            }
            return null;
        }

        //BIC的长度检查
        public static string CheckBICLengthValid(string strJudgeValue, string strField)
        {
            // Only the trimmed length is tested: 8 or 11 characters pass and anything else fails.
            // The message receives 8 and 11 as its format arguments.
            switch (strJudgeValue.Trim().Length)
            {
                case 8:
                case 11:
                    return null;
                default:
                    return String.Format(Resources.Err_Check_BICCharNum, strField, 8, 11);
            }
        }

        ///下拉框检查
        public static string CheckComboBoxContain(string strJudgeValue, List<string> source,
            string strField)
        {
            // List.Contains uses string equality, so the match is exact and case-sensitive, and
            // the value is not trimmed.
            if (!source.Contains(strJudgeValue))
                return String.Format(Resources.Err_Check_SelByTemplate, strField);

            return null;
        }

        ///可变长度的数字域检查
        public static string CheckAlterableLenNumValid(string strJudgeValue, string strField, 
            uint nFieldMaxLen)
        {
            // For nFieldMaxLen 4 the pattern is ^[0-9]{1,4}$, which allows one to four digits, so
            // an empty or whitespace-only value fails.
            string strRegular = "^[0-9]{1," + nFieldMaxLen + "}$";//正则表达式

            if (!IsAccordWithRegular(strJudgeValue.Trim(), strRegular))
                return String.Format(Resources.Err_Check_OneToSomeNumber, strField, nFieldMaxLen);

            return null;
        }

        ///两个输入框至少有一个被输入
        public static string Check2Input1AtLeastValid(string strValue1, string strValue2,
            string strField1, string strField2)
        {
            // Lengths are tested without trimming, so a value made of spaces counts as input. Both
            // values must be non-null.
            if (strValue1.Length == 0 && strValue2.Length == 0)
                return String.Format(Resources.Err_Check_InputOneAtLeast, strField1, strField2);

            return null;
        }

        ///两个输入框只有一个被输入
        public static string Check2Sel1Valid(string strValue1, string strValue2,
            string strField1, string strField2)
        {
            string strRet = "";
            bool bRet = true;

            // Passes only when exactly one value is non-empty. Both empty gives the NoAllNull
            // message and both filled gives the NoAllInput message. Whitespace counts as filled,
            // because nothing is trimmed.
            if (strValue1.Length == 0 && strValue2.Length == 0)
            {
                //第一个输入框、第二个输入框都没有输入
                strRet = String.Format(Resources.Err_Check_NoAllNull,
                        strField1, strField2);
                bRet = false;
            }
            else if (strValue1.Length != 0 && strValue2.Length != 0)
            {
                //第一个输入框、第二个输入框都都输入了
                strRet = String.Format(Resources.Err_Check_NoAllInput,
                        strField1, strField2);
                bRet = false;
            }
            else
            {
                bRet = true;
            }
            return (bRet ? null : strRet);
        }

        ///日期/数值类型输入框不超过规定值检查
        public static string CheckNoExceedNumeric(string strJudgeValue, string strField, int nMaxValue)
        {
            try
            {
                // Parse failures (non-numeric text, empty input, values beyond the Int32 range)
                // are caught below and reported with the same over-limit message. There is no
                // lower bound, so negative numbers pass.
                int nJudgeValue = int.Parse(strJudgeValue.Trim());
                return (nJudgeValue <= nMaxValue) ? null :
                        String.Format(Resources.Err_Check_NoExceedNumber, strField, nMaxValue);
            }
            catch (Exception)
            {
                return String.Format(Resources.Err_Check_NoExceedNumber, strField, nMaxValue);
            }
        }

        ///字符串是否全FULLBANK且不含回车换行检查
        public static string CheckContainUnSaw(string strJudgeValue, string strField)
        {
            //实现判断是否只含有全fullbank的字符码表，全表方式循环。
            byte[] chars = System.Text.Encoding.GetEncoding(strEncode).GetBytes(strJudgeValue);
            // Scans the encoded bytes of the untrimmed value. A byte from 32 to 126 passes as
            // printable ASCII, so CR, LF, tab and other control bytes fail. A byte from 0x81 to
            // 0xFE starts a multi-byte sequence, and any other byte fails at once.
            bool bHaveUnSaw = false;

            for (int i = 0; i < chars.GetLength(0); i++)
            {
                if ((chars[i] >= 0x81) && (chars[i] <= 0xFE))
                {
                    //
                    // Double Bytes ...
                    //

                    if (i == (chars.Length - 1))
                    {
                        //最后一个是双字节,肯定有问题
                        bHaveUnSaw = true;
                        break;
                    }
                    // A second byte in 0x40–0xFE, other than 0x7F, completes a two-byte sequence.
                    // The extra increment together with the loop step consumes both bytes.
                    if ((chars[i + 1] >= 0x40) && (chars[i + 1] <= 0xFE) && (chars[i + 1] != 0x7F))
                    {
                        i++;
                        continue;//是两位字符数
                    }
                    // A second byte in 0x30–0x39 after a first byte in 0x81–0x83 (or in 0x95–0x98
                    // below) starts a four-byte sequence. Its third byte must be 0x81–0xFE and its
                    // fourth 0x30–0x39. i += 3 plus the loop step consumes all four bytes, and any
                    // other combination fails.
                    if ((chars[i] >= 0x81) && (chars[i] <= 0x83) && (chars[i + 1] >= 0x30) &&
                        (chars[i + 1] <= 0x39))
                    {
                        //判断四位编码，需要后面两位，改变循环位
                        if (chars[i + 2] < 0x81 || chars[i + 2] > 0xFE)
                        {
                            bHaveUnSaw = true;
                            break;//第三位越界
                        }
                        if (chars[i + 3] < 0x30 || chars[i + 3] > 0x39)
                        {
                            bHaveUnSaw = true;
                            break;//第四位越界
                        }
                        i += 3;
                        //符合规范进入下次循环
                        continue;
                    }
                    if ((chars[i] >= 0x95) && (chars[i] <= 0x98) && (chars[i + 1] >= 0x30) &&
                        (chars[i + 1] <= 0x39))
                    {
                        //判断四位编码，需要后面两位，改变循环位
                        if (chars[i + 2] < 0x81 || chars[i + 2] > 0xFE)
                        {
                            bHaveUnSaw = true;
                            break;//第三位越界
                        }
                        if (chars[i + 3] < 0x30 || chars[i + 3] > 0x39)
                        {
                            bHaveUnSaw = true;
                            break;//第四位越界
                        }
                        i += 3;
                        //符合规范进入下次循环
                        continue;
                    }
                    else
                    {
                        //未知的双字节
                        bHaveUnSaw = true;
                        break;
                    }

                }
                else if (chars[i] >= 32 && chars[i] <= 126)
                {
                    //正确的导入字符
                }
                else
                {
                    ///判断得出非法字符
                    bHaveUnSaw = true;
                    break;
                }
            }

            // The first failing byte stops the scan. Failure uses the same message as the
            // single-byte check.
            return bHaveUnSaw ? String.Format(Resources.Err_Check_ContainInvalidChar, strField) :
                    null;
        }

        //是否含有数字/空格
        public static string CheckContainNumericSpace(string strJudgeValue, string strField)
        {
            // The * quantifier lets an empty string pass. The value is not trimmed, but spaces are
            // allowed anyway, while tabs and other whitespace fail.
            if (!Regex.IsMatch(strJudgeValue, @"^[0-9 ]*$"))
                return String.Format(Resources.Err_Check_OnlyNumberSpace, strField);
            return null;
        }

        #endregion
    }
}
