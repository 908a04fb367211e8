/*
 * Validates the string fields of a person/account record and reports problems as user-facing
 * messages. Every public Check method returns string.Empty when the value passes, or the message
 * for the first rule it breaks. Several checks read TYPE, the supplement mode: a field is required
 * only when TYPE names the mode that needs it, and otherwise is checked only if present. The
 * ID-validity checks take the birth date from an 18-character ID number and apply age bands at 16,
 * 26 and 46 years. The methods keep no state of their own and can be called in any order; they
 * only read the DataMapper dictionaries and the shared Utility.Instance list.
 */
using System;
using System.Text.RegularExpressions;

using Obdevan.Gab.Common;
using Obdevan.Telralin.BatchClient.Common;
using System.Runtime.InteropServices;

namespace Stockpile.BatchInfoSupplement
{
    internal class SpecialCheck
    {
        /// <summary>
        /// Native export from Wactchk.dll; with default DllImport marshalling the strings are
        /// passed as ANSI and the return value is read as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("Wactchk.dll", EntryPoint = "WACTCHK")]
        private static extern bool WACTCHK(string acctNo, string areaCode);

        /// <summary>
        /// 检查是否有非中文字符
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        private static bool HasNonChineseChars(string aValue)
        {
            bool ret = false;
            // The class 一-龥 spans the common CJK ideograph block, so any character outside it
            // (Latin letters, digits, spaces, punctuation) gives true; an empty string gives
            // false.
            ret = Regex.IsMatch(aValue, @"[^一-龥]");
            return ret;
        }

        /// <summary>
        /// 检查是否有非中文,非数字,非大写字母的字符
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        private static bool HasNonChinessNumericAndChars(string aValue)
        {
            bool ret = false;
            // Same as above, but ASCII A-Z and 0-9 are also allowed, so lowercase letters and
            // full-width digits still count as offending characters.
            ret = Regex.IsMatch(aValue, @"[^一-龥A-Z0-9]");
            return ret;
        }

        /// <summary>
        /// 账号/卡号检验
        /// </summary>
        /// <param name="ACCNO">账号/卡号</param>
        /// <param name="TYPE">补录类型</param>
        /// <returns></returns>
        public static string CheckACCNO(string ACCNO, string TYPE)
        {
            // TYPE must not be null, because Equals is called on it; an empty ACCNO is rejected
            // only in the account/card mode.
            if (TYPE.Equals("根据账号/卡号补录") && string.IsNullOrEmpty(ACCNO))
            {
                return "当补录类型为：根据账号/卡号补录，则账号/卡号必输";
            }

            // 如果账号/卡号为空,不再检查数据格式
            if (!string.IsNullOrEmpty(ACCNO))
            {
                // 个人账号/卡号是否存在 账号/卡账号是否是2121
                return CheckAccNo(ACCNO, "账号/卡号");
            }


            // An empty account in any other mode passes with no format check.
            return string.Empty;
        }

        /// <summary>
        /// 客户编号检验
        /// </summary>
        /// <param name="CINO"></param>
        /// <param name="CHNSNAME"></param>
        /// <param name="LGLDOCTP"></param>
        /// <param name="LGLDOCNO"></param>
        /// <param name="TYPE">补录类型</param>
        /// <returns></returns>
        public static string CheckCINO(string CINO, string CHNSNAME, string LGLDOCTP, string LGLDOCNO, string TYPE)
        {
            // The name, ID type and ID number parameters are accepted but only CINO and TYPE
            // decide the result.
            if (TYPE.Equals("根据客户编号补录") && string.IsNullOrEmpty(CINO))
            {
                return "当补录类型为：根据客户编号补录，客户编号必输";
            }

            if (!string.IsNullOrEmpty(CINO))
            {
                //客户编号格式是否正确
                string pattern = @"^[0-9]{15}$";
                // [0-9] matches ASCII digits only, so a full-width digit string fails; that is why
                // the message reminds the user about half-width input. For example, 14 or 16
                // digits fail, and exactly 15 pass.
                if (!System.Text.RegularExpressions.Regex.IsMatch(CINO, pattern))
                {
                    return "客户编号必须为15位数字。(" + " 如果输入的已经是数字，请确保使用半角数字输入 )";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 个人中文姓名,个人三要素检验
        /// </summary>
        /// <param name="CHNSNAME"></param>
        /// <param name="TYPE">补录类型</param>
        /// <returns></returns>
        public static string CheckCHNSNAME(string CHNSNAME, string TYPE)
        {
            if (TYPE.Equals("根据个人三要素补录") && string.IsNullOrEmpty(CHNSNAME))
            {
                return "当补录类型为：根据个人三要素补录，个人中文姓名必输";
            }
            // A non-empty name must pass Common.NameChecker.CheckName; an empty name passes
            // outside the three-element mode.
            if (!string.IsNullOrEmpty(CHNSNAME) && !Common.NameChecker.CheckName(CHNSNAME))
            {
                return "个人中文姓名不合法。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 个人证件类型检验
        /// </summary>
        /// <param name="LGLDOCTP"></param>
        /// <param name="TYPE">补录类型</param>
        /// <returns></returns>
        public static string CheckLGLDOCTP(string LGLDOCTP, string TYPE)
        {
            if (TYPE.Equals("根据个人三要素补录") && string.IsNullOrEmpty(LGLDOCTP))
            {
                return "当补录类型为：根据个人三要素补录，个人证件类型必输";
            }
            return string.Empty;
        }

        /// <summary>
        /// 个人证件号码检验
        /// </summary>
        /// <param name="LGLDOCNO"></param>
        /// <param name="CHNSNAME"></param>
        /// <param name="LGLDOCTP"></param>
        /// <param name="TYPE">补录类型</param>
        /// <returns></returns>
        public static string CheckLGLDOCNO(string LGLDOCNO, string CHNSNAME, string LGLDOCTP, string TYPE)
        {
            if (TYPE.Equals("根据个人三要素补录") && string.IsNullOrEmpty(LGLDOCNO))
            {
                return "当补录类型为：根据个人三要素补录，个人证件号码必输";
            }
            return string.Empty;
        }

        /// <summary>
        /// 国籍检验
        /// </summary>
        /// <param name="NATIDNO"></param>
        /// <returns></returns>
        public static string CheckNATIDNO(string NATIDNO)
        {
            if (!string.IsNullOrEmpty(NATIDNO))
            {
                string nation = NATIDNO.Trim();
                // The value is trimmed before the lookup, so leading or trailing spaces do not
                // cause a rejection; an empty value skips the lookup.
                if (!DataMapper.NATIDNODictionary.ContainsName(nation))
                {
                    return "国籍输入无效,请按模板选择";
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 专属职业检验
        /// </summary>
        /// <param name="PROF"></param>
        /// <returns></returns>
        public static string CheckPROF(string PROF)
        {
            if (!string.IsNullOrEmpty(PROF))
            {
                string nation = PROF.Trim();
                // Same pattern as the nationality check, but the trimmed value is looked up in
                // PROFDictionary.
                if (!DataMapper.PROFDictionary.ContainsName(nation))
                {
                    return "专属职业输入无效,请按模板选择";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 专属行业检验
        /// </summary>
        /// <param name="EMPLOYER_TYPE"></param>
        /// <returns></returns>
        public static string CheckEMPLOYER_TYPE(string EMPLOYER_TYPE)
        {
            if (!string.IsNullOrEmpty(EMPLOYER_TYPE))
            {
                string nation = EMPLOYER_TYPE.Trim();
                // Industry values are looked up in ORGOWNERECONOMICTYDictionary by name.
                if (!DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(nation))
                {
                    return "专属行业输入无效,请按模板选择";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 国家（地区）检验
        /// </summary>
        /// <param name="COUNTRY"></param>
        /// <returns></returns>
        public static string CheckCOUNTRY(string COUNTRY)
        {
            if (!string.IsNullOrEmpty(COUNTRY))
            {
                string nation = COUNTRY.Trim();
                // Country/region is checked against the same NATIDNODictionary as nationality, so
                // both fields accept the same set of names.
                if (!DataMapper.NATIDNODictionary.ContainsName(nation))
                {
                    return "国家（地区）输入无效,请按模板选择";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 个人证件有效期起始日检验
        /// </summary>
        /// <param name="BEGINDATE"></param>
        /// <param name="LGLDOCTP"></param>
        /// <param name="LGLDOCNO"></param>
        /// <param name="ENDDATE"></param>
        /// <returns></returns>
        public static string CheckBeginDate(string BEGINDATE, string LGLDOCTP, string LGLDOCNO, string ENDDATE)
        {
            string retInfo = string.Empty;

            // 从身份证号中解析出出生日期
            if ("身份证".Equals(LGLDOCTP) && !string.IsNullOrEmpty(LGLDOCNO) && LGLDOCNO.Length == 18)
            {
                // Characters 7 to 14 of an 18-character ID hold the birth date as yyyyMMdd; they
                // are rebuilt as yyyy-MM-dd so that Judger.IsDate and Convert.ToDateTime can read
                // them.
                string birthTime = LGLDOCNO.Substring(6, 8);
                birthTime = birthTime.Substring(0, 4) + "-" + birthTime.Substring(4, 2) + "-" + birthTime.Substring(6, 2);

                // With neither a start date nor an end date given, retInfo stays empty and the row
                // passes.
                if (string.IsNullOrEmpty(BEGINDATE))
                {
                    if (!string.IsNullOrEmpty(ENDDATE))
                    {
                        // With only an end date given, both dates must satisfy Judger.IsDate
                        // before the age-band limits in CheckNotInputStartDay are applied.
                        if (Judger.IsDate(ENDDATE) && Judger.IsDate(birthTime))
                        {
                            DateTime birthday = Convert.ToDateTime(birthTime);
                            DateTime endday = Convert.ToDateTime(ENDDATE);
                            if (!CheckNotInputStartDay(birthday, endday))
                            {
                                retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                            }
                        }
                        else
                        {
                            retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                        }
                    }
                }
                else
                {
                    // Once a start date is given, an end date is required and must satisfy
                    // Judger.IsDate.
                    if (string.IsNullOrEmpty(ENDDATE) || (!Judger.IsDate(ENDDATE)))
                    {
                        retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                    }
                    else
                    {
                        if (Judger.IsDate(BEGINDATE) && Judger.IsDate(birthTime))
                        {
                            DateTime birthday = Convert.ToDateTime(birthTime);
                            DateTime startday = Convert.ToDateTime(BEGINDATE);

                            // The start date must fall after the birth date and no later than
                            // today. For example, a start equal to the birth date, or tomorrow, is
                            // rejected here, before the term rule is checked.
                            if (startday.CompareTo(birthday) <= 0 || startday.CompareTo(System.DateTime.Now.Date) > 0)
                            {
                                retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                                return retInfo;
                            }

                            DateTime endday = Convert.ToDateTime(ENDDATE);
                            // CheckInputStartDay then requires the end date to match the exact
                            // term for the holder's age on the start date.
                            if (!CheckInputStartDay(birthday, startday, endday))
                            {
                                retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                            }
                        }
                        else
                        {
                            retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                        }
                    }
                }
            }
            else
            {
                // Any other ID type, or an ID number that is empty or not 18 characters long,
                // skips all date checks.
                return retInfo;
            }

            return retInfo;
        }

        /// <summary>
        /// 个人证件有效期截至日检验
        /// </summary>
        /// <param name="expiryDate"></param>
        /// <param name="isForLongtime"></param>
        /// <param name="LGLDOCTP"></param>
        /// <returns></returns>
        public static string CheckLGEPIRD(string expiryDate, string isForLongtime, string LGLDOCTP)
        {
            string retInfo = string.Empty;
            try{
            if ("身份证".Equals(LGLDOCTP) && !string.IsNullOrEmpty(expiryDate))
            {
                // Only the resident ID type parses the expiry date here, and an unparsable value
                // throws into the catch below. For other types the expiry string is never parsed.
                DateTime exDate = Convert.ToDateTime(expiryDate);

                // For a resident ID, an expiry before today fails; expiring today passes.
                if (exDate.CompareTo(System.DateTime.Now.Date) < 0)
                {
                    retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                    return retInfo;
                }
            }

            

            if (!string.IsNullOrEmpty(expiryDate))
            {
                if (!string.IsNullOrEmpty(isForLongtime))
                {
                    if (isForLongtime.Equals("是"))
                    {
                        // This is an exact text comparison against 9999-12-30, applied to every ID
                        // type. For example, "9999-12-30 00:00:00" fails even though it is the
                        // same date.
                        if (!expiryDate.Equals("9999-12-30"))
                        {
                            retInfo = "如果是否长期有效为是，则证件有效期截止日只能为空或9999-12-30";
                        }
                    }
                }
            }
            }
            catch(Exception)
            {
                // A FormatException from Convert.ToDateTime, or any other exception, becomes the
                // same validity message.
                retInfo = "身份证有效期有误，请核实后修改身份证起止日期";
                return retInfo;
            }

            return retInfo;
        }

        /// <summary>
        /// 手机号码检验
        /// </summary>
        /// <param name="aMOBILENO"></param>
        /// <returns></returns>
        public static string CheckMOBILENO(string aMOBILENO)
        {
            #region 手机号
            // The format check runs first, through TUtility.IsValidPhoneNo. After it, a number is
            // rejected if it is already in the shared Utility.Instance.lstWarnedMobiles list, so
            // this result depends on what that list holds at call time.
            if (!string.IsNullOrEmpty(aMOBILENO))
            {
                //手机号格式校验
                //接口规范规定了手机号是13位，但前台系统存在手机号是11位的情况，所以这里目前只校验11位
                if (!TUtility.IsValidPhoneNo(aMOBILENO))
                {
                    return "请输入长度为11位,且以1开头的合法手机号码(半角模式)";
                }

                //重复性检验
                if (Utility.Instance.lstWarnedMobiles.Contains(aMOBILENO))
                {
                    string retInfo = string.Format("手机号码 {0}  重复次数超过限制（一个号码最多只可存在于2条记录中），请核实后修改手机号",aMOBILENO);
                    return retInfo;
                }
            }
            #endregion

            return string.Empty;
        }

        /// <summary>
        /// 国别检查 根据证件类型而定
        /// </summary>
        /// <param name="nation"></param>
        /// <param name="idCardType"></param>
        /// <returns></returns>
        public static string CheckNATIDNO2(string nation, string idCardType)
        {
            string retInfo = string.Empty;
            // 空值时不做检查
            if (!string.IsNullOrEmpty(nation) && !string.IsNullOrEmpty(idCardType))
            {
                // Nothing is checked unless both values are non-empty. The comparisons are exact
                // and untrimmed, unlike CheckNATIDNO, which trims.
                if (idCardType.Equals("外国人永久居留证") || idCardType.Equals("边民出入境通行证"))
                {
                    if (nation.Equals("中国"))
                    {
                        retInfo = "当个人证件类型为外国人永久居留证或者边民出入境通行证，则国籍不能为中国";
                    }
                }

                //应该是“国籍 = 中国”或“国籍 = 中国台湾”或“国籍 = 中国香港”或“国籍 = 中国澳门”
                if (!nation.Equals("中国") && !nation.Equals("中国香港") && !nation.Equals("中国澳门") && !nation.Equals("中国台湾") && !(string.IsNullOrEmpty(nation)) && idCardType.Equals("港澳台通行证"))
                {
                    // This assignment replaces any message set by the first rule, and only one
                    // message is returned.
                    retInfo = "当个人证件类型为港澳台通行证时，则国籍必须为中国，中国香港，中国澳门,中国台湾或空";
                }
            }

            return retInfo;
        }

        #region 私有方法

        /// <summary>
        /// 检查账号是否合法
        /// </summary>
        /// <param name="AccNo"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        private static string CheckAccNo(string AccNo, string FieldName)
        {
            //格式是否正确
            string pattern = @"^[0-9]{15,19}$";
            // The pattern requires 15 to 19 ASCII digits. Anything else, such as 14 digits or a
            // hyphen, fails here without calling the native check.
            if (!System.Text.RegularExpressions.Regex.IsMatch(AccNo, pattern))
            {
                return FieldName + "必须为15-19位数字。(" + " 如果输入的已经是数字，请确保使用半角数字输入 )";
            }

            //是否为有效账户
            if (!CheckAccount2121(AccNo))
            {
                // Only values that pass the format check reach CheckAccount2121, which calls the
                // native WACTCHK.
                return FieldName + "不是有效账户。";
            }

            return string.Empty;
        }

        /// <summary>
        /// 未填写证件起始日期时，起始日期部分检查
        /// </summary>
        /// <param name="birthday"></param>
        /// <param name="endday"></param>
        /// <returns></returns>
        private static bool CheckNotInputStartDay(DateTime birthday, DateTime endday)
        {
            //birthday<16,[起始日，截至日],>=10
            if (System.DateTime.Compare(DateTime.Now.Date, birthday.AddYears(16)) < 0)
            {
                //没有起始日，起始日则为证件签发时的签发日期，且因为没有起始日，这时截止日会默认为20年后的日期，需要将截至日改为5年后的日期。
                if (System.DateTime.Compare(endday, DateTime.Now.Date.AddYears(5)) > 0)
                {
                    // Ages are measured on today's date. Under 16, the end date may be no later
                    // than today plus 5 years.
                    return false;
                }
            }
            else if (System.DateTime.Compare(System.DateTime.Now.Date, birthday.AddYears(16)) >= 0 &&
              System.DateTime.Compare(System.DateTime.Now.Date, birthday.AddYears(26)) < 0)
            {

                // Aged 16 up to 26, the end date may be no later than today plus 10 years.
                if (System.DateTime.Compare(endday, System.DateTime.Now.Date.AddYears(10)) > 0)
                {
                    return false;
                }
            }
            else if (System.DateTime.Compare(System.DateTime.Now.Date, birthday.AddYears(26)) >= 0 &&
              System.DateTime.Compare(System.DateTime.Now.Date, birthday.AddYears(46)) < 0)
            {

                // Aged 26 up to 46, the end date may be no later than today plus 20 years.
                if (System.DateTime.Compare(endday, System.DateTime.Now.Date.AddYears(20)) > 0)
                {
                    return false;
                }
            }
            // Under 46, a long-term end date of 9999-12-30 is rejected even when it passed a band
            // check above. At 46 or older, any end date is accepted.
            if (System.DateTime.Compare(System.DateTime.Now.Date, birthday.AddYears(46)) < 0)
            {
                if (endday.Equals(Convert.ToDateTime("9999-12-30")))
                {
                    return false;
                }
            }
            // For example, someone aged 30 today with an end date 15 years ahead passes, because
            // it is within 20 years and is not 9999-12-30.
            return true;
        }

        /// <summary>
        /// 输入了证件起始日期时，起始日期及截止日的部分检查
        /// </summary>
        /// <param name="birthday"></param>
        /// <param name="startday"></param>
        /// <param name="endday"></param>
        /// <returns></returns>
        private static bool CheckInputStartDay(DateTime birthday, DateTime startday, DateTime endday)
        {
            // Here the bands are based on age on the start date, not today, and the end date must
            // match exactly. Under 16, the end date must be exactly the start date plus 5 years.
            if (System.DateTime.Compare(startday, birthday.AddYears(16)) < 0)
            {
                if (!endday.Equals(startday.AddYears(5)))
                {
                    return false;
                }
            }
            else if (System.DateTime.Compare(startday, birthday.AddYears(16)) >= 0 &&
              System.DateTime.Compare(startday, birthday.AddYears(26)) < 0)
            {
                // From 16 up to 26, the end date must be exactly the start date plus 10 years.
                if (!endday.Equals(startday.AddYears(10)))
                {
                    return false;
                }
            }
            else if (System.DateTime.Compare(startday, birthday.AddYears(26)) >= 0 &&
              System.DateTime.Compare(startday, birthday.AddYears(46)) < 0)
            {
                // From 26 up to 46, the end date must be exactly the start date plus 20 years. For
                // example, someone aged 30 at a start date in March must have an end date in the
                // same March, 20 years later.
                if (!endday.Equals(startday.AddYears(20)))
                {
                    return false;
                }
            }
            else if (System.DateTime.Compare(startday, birthday.AddYears(46)) >= 0)
            {
                // At 46 or older at the start date, only the long-term end date 9999-12-30 is
                // accepted.
                if (!endday.Equals(Convert.ToDateTime("9999-12-30")))
                {
                    return false;
                }
            }

            // Equals compares the full DateTime values, and all of them come from date-only
            // strings here, so only the calendar day has to match.
            return true;
        }

        /// <summary>
        /// Passes the account number as given, without a format check of its own, to the native
        /// WACTCHK export.
        /// </summary>
        public static bool CheckAccount2121(string acctNo)
        {
            // The second argument is always the fixed areaCode value "0200".
            return WACTCHK(acctNo, "0200");
        }


        #endregion
    }
}
