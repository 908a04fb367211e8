/*
 * Field-by-field checks for remittance records. Each public method returns an empty string when
 * its input passes, or a Chinese message naming the field and the rule it broke. Format rules use
 * regular expressions; code lists are checked against DataMapper dictionaries; byte-length and
 * wide-character rules go through Checker. CheckAMOUNT and CheckFULLPAY also read the remittance
 * currency from the first row of a shared static table, so that table must be assigned through
 * TotalDataTable before either of them is called.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Obdevan.Gab.Common.Check;

namespace Stockpile.QYKJHH
{
    class SpecialCheck
    {
        /// <summary>
        /// Shared by all callers. CheckAMOUNT and CheckFULLPAY read RE_CURRTYPE from Rows[0], so
        /// the table must have at least one row and that column, or the row index throws.
        /// </summary>
        private static DataTable totalDataTable = new DataTable();
        /// <summary>
        /// There is no getter. The setter clears the rows of the table being replaced and then
        /// keeps a reference to the new one.
        /// </summary>
        public static DataTable TotalDataTable { set { totalDataTable.Clear(); totalDataTable = value; } }
        /// <summary>
        /// 特殊校验（YL-20131111-33802-人行批量系统14个交易编码开发）
        /// </summary>
        #region
        /// <summary>
        /// 校验汇款人账号（SAC_ACCNO）
        /// </summary>
        /// <param name="SAC_ACCNO">汇款人账号</param>
        /// <returns></returns>
        public static string CheckSAC_ACCNO(string SAC_ACCNO)
        {
            // Because the pattern uses *, an empty account number matches and passes. A null value
            // makes Regex.IsMatch throw ArgumentNullException.
            string pattern = @"^[A-Za-z0-9]*$";
            if (!Regex.IsMatch(SAC_ACCNO, pattern))
            {
                return "“汇款人账号”只支持大小写英文字母或数字";
            }
            return string.Empty;
        }
        /// <summary>
        /// 校验汇款人账号币种
        /// </summary>
        /// <param name="ACC_SCURRTYPE"></param>
        /// <returns></returns>
        public static string CheckACC_SCURRTYPE(string ACC_SCURRTYPE)
        {
            //校验币种的有效性
            if (!string.IsNullOrEmpty(ACC_SCURRTYPE) && !(DataMapper.CURRTYPE_CODE_Dictionary).ContainsName(ACC_SCURRTYPE.Trim()))   //不为空时一定要在字典项中
            {
                // Reached only for a non-empty value whose trimmed text is not a name in the
                // currency dictionary; an empty value is allowed.
                return "“汇款人账号币种”填写无效,请按币种代码表选择。";
            }
            return string.Empty;
        }
        /// <summary>
        /// 校验汇款币种（RE_CURRTYPE）
        /// </summary>
        /// <param name="RE_CURRTYPE"></param>
        /// <returns></returns>
        public static string CheckRE_CURRTYPE(string RE_CURRTYPE)
        {
            //校验币种的有效性
            if (!string.IsNullOrEmpty(RE_CURRTYPE) && !(DataMapper.CURRTYPE_CODE_Dictionary).ContainsName(RE_CURRTYPE))   //不为空时一定要在字典项中
            {
                // Same rule as CheckACC_SCURRTYPE, but the value is looked up as given, without
                // trimming.
                return "“汇款币种”填写无效,请按币种代码表选择。";
            }
            return string.Empty;
        }
        /// <summary>
        /// 校验汇款人地址-国家/地区（英文）、汇款人地址-城市（英文）、汇款人详细地址（英文）
        /// </summary>
        /// <param name="SACADDRESS1"></param>
        /// <param name="SACADDRESS2"></param>
        /// <param name="SACADDRESS3"></param>
        /// <returns></returns>
        public static string CheckSACADDRESS1(string SACADDRESS1, string SACADDRESS2, string SACADDRESS3)
        {
            // The 140-byte limit applies to the three fields joined, with null parts counting as
            // empty. For example, parts of 60, 50 and 40 bytes total 150 and fail, even though
            // each part is short.
            return Checker.CheckNotExceedMaxByteLen(SACADDRESS1 + SACADDRESS2 + SACADDRESS3, 140, "“汇款人地址-国家/地区（英文）”、“汇款人地址-城市（英文）”、“汇款人详细地址（英文）”总长度");
        }
        /// <summary>
        /// 校验填报人联系电话（INPTELC）
        /// </summary>
        /// <param name="INPTELC"></param>
        /// <returns></returns>
        public static string CheckINPTELC(string INPTELC)
        {
            //2、	”填报人联系电话”支持数字、加号或减号
            string pattern = @"^[0-9\\+\\-]*$";
            // An empty value passes; otherwise every character must belong to the bracketed class.
            if (!Regex.IsMatch(INPTELC, pattern))
            {
                return "“填报人联系电话”只支持数字、加号或减号";
            }
            return string.Empty;
        }
        /// <summary>
        /// Checks run in a fixed order (parse, sign, characters, decimals), and the message for the
        /// first failure is returned. For example, "12.345" parses and matches the pattern but
        /// fails on three decimals, and "123." parses but fails on the empty text after the dot.
        /// </summary>
        private static string CheckAmt(string amt)
        {
            decimal amtValue = 0;
            #region 判断数据类型
            try
            {
                // decimal.Parse(string) uses NumberStyles.Number with the current culture, so text
                // such as "1,000" or " 5" can parse; the character pattern below then rejects it.
                amtValue = decimal.Parse(amt);
            }
            catch (FormatException)
            {
                return "汇款金额（元）格式不正确";
            }
            catch (OverflowException)
            {
                return "汇款金额（元）溢出";
            }
            // "0" and "0.00" both parse to zero and are rejected here.
            if (amtValue <= 0)
            {
                return "汇款金额（元）不能为零或负数";
            }
            #endregion

            string pattern = @"^[0-9\\.]*$";
            if (!Regex.IsMatch(amt, pattern))
            {
                return "汇款金额（元）只能包含数字和小数点";
            }

            //小数点个数，小数点后位数是否超过2位
            int index = amt.LastIndexOf('.');
            string afterDot;
            if (index != -1)
            {//有小数点
                afterDot = amt.Substring(index + 1);
                if (afterDot.Length == 0)
                {   //123.
                    //金额填写格式错误
                    return "汇款金额（元）格式不正确";
                }
                if (afterDot.Length > 2)
                {
                    return "汇款金额（元）只能输入2位小数";
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 特殊校验（汇款金额（元）（AMOUNT））
        /// </summary>
        /// <param name="AMOUNT"></param>
        /// <returns></returns>
        public static string CheckAMOUNT(string AMOUNT)
        {
            // CheckAmt has already confirmed the text parses, so decimal.Parse below cannot fail.
            string msg = CheckAmt(AMOUNT);
            if (!string.IsNullOrEmpty(msg))
            {
                return msg;
            }

            //2013.11.22会议：  排除掉汇款人账号币种跟汇款币种不一样的情况
            string REMIT_CURRTYPE = totalDataTable.Rows[0]["RE_CURRTYPE"].ToString().Trim(); 
            // The first row's currency is run through the currency dictionary check. If it is
            // non-empty and not found there, the amount is accepted here, and the invalid currency
            // is not reported by this method.
            if(!string.IsNullOrEmpty(CheckACC_SCURRTYPE(REMIT_CURRTYPE)))
            {
                return string.Empty;
            }

            //当“汇款币种”为“日元”或“圆”时（即RE_CURRTYPE取值为JPY或KRW）
            //“汇款金额（元）”小数点后两位需为0。
            decimal amount = decimal.Parse(AMOUNT);
            // Ceiling and Floor both equal the value only for whole numbers. For example, 100.00
            // passes, while 100.50 has Ceiling 101 and is rejected when the currency is JPY or
            // KRW; any other currency accepts fractions.
            if (amount != decimal.Ceiling(amount) || amount != decimal.Floor(amount))  //有小数点
            {
                if (REMIT_CURRTYPE.Equals("JPY"))
                {
                    return "“汇款币种”为“日元”,“汇款金额（元）”小数点后两位需为0。";
                }
                if (REMIT_CURRTYPE.Equals("KRW"))
                {
                    return "“汇款币种”为“圆”,“汇款金额（元）”小数点后两位需为0。";
                }
            }

            return string.Empty;
        }
        #region 收款人名称 和 姓名（RACNAME）
        /// <summary>
        /// 校验收款人名称+收款人地址
        /// </summary>
        /// <param name="RACNAME"></param>
        /// <param name="RACADDRESS"></param>
        /// <returns></returns>
        public static string CheckRACNAME1(string RACNAME, string RACADDRESS)
        {
            // The 140-byte limit covers name and address together, not each one alone.
            return Checker.CheckNotExceedMaxByteLen(RACNAME + RACADDRESS, 140, "“收款人名称”加“收款人地址”总长度");
        }
        /// <summary>
        /// 判断收款行SWIFTCODE第5、6位
        /// </summary>
        /// <param name="RBANKCODE">收款行SWIFTCODE</param>
        /// <returns></returns>
        private static string CheckCN(string RACNAME, string RBANKCODE, string FieldNameCN)
        {
            string strCN = "";
            try
            {
                // Takes the characters at index 4 and 5; for example, "BKCHCNBJ" gives "CN". A
                // code shorter than six characters throws here and falls back to empty, which
                // counts as outside CN, HK and MO. A null RBANKCODE is not caught.
                strCN = RBANKCODE.Substring(4, 2);
            }
            catch (ArgumentOutOfRangeException)
            {
                strCN = "";
            }

            // ToUpper makes the comparison case-insensitive. For CN, HK or MO no wide-character
            // check is made, so any text passes.
            if (!strCN.ToUpper().Equals("CN") && !strCN.ToUpper().Equals("HK") && !strCN.ToUpper().Equals("MO"))
            {
                // A non-empty result from Checker.CheckNotContaintWideByteChar is taken to mean
                // wide-byte characters are present. Its own message is discarded and replaced by
                // one naming FieldNameCN.
                if (!string.IsNullOrEmpty(Checker.CheckNotContaintWideByteChar(RACNAME, "收款行SWIFTCODE")))
                {
                    return "收款行位于中国大陆、香港、澳门（收款行SWIFTCODE第5、6位是CN、HK、MO）时，" + FieldNameCN + "才允许录入中文。";
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// 校验收款人名称（RACNAME）
        /// </summary>
        /// <param name="RBANKCODE"></param>
        /// <returns></returns>
        public static string CheckRACNAME2(string RACNAME, string RBANKCODE)
        {
            // Uses the same SWIFT-country rule as CheckRACADDRESS; only the field name in the
            // message differs.
            return CheckCN(RACNAME, RBANKCODE, "收款人名称");
        }
        #endregion

        #region 收款人账号（RAC）
        /// <summary>
        /// 校验收款人账号（RAC）
        /// </summary>
        /// <param name="RAC"></param>
        /// <returns></returns>
        public static string CheckRAC(string RAC)
        {
            string pattern = @"^[A-Za-z0-9]*$";
            // An empty account matches * and passes.
            if (!Regex.IsMatch(RAC, pattern))
            {
                return "“收款人账号”只支持大小写英文字母或数字";
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 校验收款人地址
        /// </summary>
        /// <param name="RBANKCODE"></param>
        /// <returns></returns>
        public static string CheckRACADDRESS(string RACADDRESS, string RBANKCODE)
        {
            return CheckCN(RACADDRESS, RBANKCODE, "收款人地址");
        }

        #region  收款行SWIFTCODE（RBANKCODE）

        /// <summary>
        /// 校验收款行SWIFTCODE（RBANKCODE）
        /// </summary>
        /// <param name="RBANKCODE"></param>
        /// <returns></returns>
        public static string CheckRBANKCODE(string RBANKCODE, string RBANKCCNO)
        {
            string pattern = @"^[A-Za-z0-9]*$";
            // The character pattern is checked first. An empty code matches it, so the case where
            // both fields are empty is caught by the next test.
            if (!Regex.IsMatch(RBANKCODE, pattern))
            {
                return "“收款行SWIFTCODE”只支持大小写英文字母或数字";
            }
            // At least one of SWIFT code and local clearing number must be non-empty. For example,
            // RBANKCODE "" with RBANKCCNO "123" passes.
            if (string.IsNullOrEmpty(RBANKCODE) && string.IsNullOrEmpty(RBANKCCNO))
            {
                return "“收款行SWIFTCODE”和“收款行本地清算号”至少录入一项。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验收款行本地清算号（RBANKCCNO）
        /// </summary>
        /// <param name="RBANKCCNO"></param>
        /// <returns></returns>
        public static string CheckRBANKCCNO(string RBANKCCNO)
        {
            string pattern = @"^[A-Za-z0-9]*$";
            // An empty value passes; CheckRBANKCODE enforces that one of the two bank codes is
            // present.
            if (!Regex.IsMatch(RBANKCCNO, pattern))
            {
                return "“收款行本地清算号”只支持大小写英文字母或数字";
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 校验收款行全称+收款行地址
        /// </summary>
        /// <param name="RBANKNAME"></param>
        /// <param name="RBANKADDRESS"></param>
        /// <returns></returns>
        public static string CheckRBANKNAME(string RBANKNAME, string RBANKADDRESS)
        {
            // The 140-byte limit covers bank name and bank address together.
            return Checker.CheckNotExceedMaxByteLen(RBANKNAME + RBANKADDRESS, 140, "“收款行全称”加“收款行地址”总长度");
        }

        /// <summary>
        /// 校验代理行SWIFTBIC（AGENTBIC）
        /// </summary>
        /// <param name="AGENTBIC"></param>
        /// <returns></returns>
        public static string CheckAGENTBIC(string AGENTBIC)
        {
            string pattern = @"^[A-Za-z0-9]*$";
            // An empty value matches the pattern and passes.
            if (!Regex.IsMatch(AGENTBIC, pattern))
            {
                return "“代理行SWIFTBIC”只支持大小写英文字母或数字";
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验收款人常驻国家（地区）名称及代码
        /// </summary>
        /// <param name="COUNTRY"></param>
        /// <returns></returns>
        public static string CheckCOUNTRY(string COUNTRY)
        {
            //校验常驻国家的有效性
            if (!string.IsNullOrEmpty(COUNTRY) && !(DataMapper.NATIDCODEDictionary).ContainsName(COUNTRY.Trim()))   //不为空时一定要在字典项中
            {
                // Reached only for a non-empty value whose trimmed text is not a name in the
                // country dictionary.
                return "“收款人常驻国家（地区）名称及代码”填写无效,请按国家地区代码表选择。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验FULLPAY（FULLPAY）
        /// </summary>
        /// <param name="FULLPAY"></param>
        /// <returns></returns>
        public static string CheckFULLPAY(string FULLPAY, string CHARGETYPE)
        {
            //当“费用承担方式”不为“OUR”时，“是否全额到账”栏填“否”或不填
            if (!CHARGETYPE.Equals("OUR"))
            {
                // Equals is case-sensitive, so only exactly "是" is rejected. An empty FULLPAY
                // passes, while a null CHARGETYPE or FULLPAY throws.
                if (FULLPAY.Equals("是"))
                {
                    return "“费用承担方式”不为“OUR”，“是否全额到账”只能选“否”或留空";
                }
            }
            else   //当“汇款币种”不为美元、欧元、澳元、加元、新西兰元时，
            {
                //“是否全额到账”栏目填“否”或不填
                string REMIT_CURRTYPE = totalDataTable.Rows[0]["RE_CURRTYPE"].ToString().Trim(); 
                // The currency codes are compared case-sensitively. For example, CHARGETYPE "OUR"
                // with currency "JPY" and FULLPAY "是" fails, while the same input with "USD"
                // passes.
                if (!REMIT_CURRTYPE.Equals("USD") && !REMIT_CURRTYPE.Equals("EUR") && !REMIT_CURRTYPE.Equals("AUD") && !REMIT_CURRTYPE.Equals("CAD") && !REMIT_CURRTYPE.Equals("NZD"))
                {
                    if (FULLPAY.Equals("是"))
                    {
                        return "“汇款币种”不为美元、欧元、澳元、加元、新西兰元，“是否全额到账”只能选“否”或留空";
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验交易编码（TXCODE）
        /// </summary>
        /// <param name="TXCODE"></param>
        /// <returns></returns>
        public static string CheckTXCODE(string TXCODE)
        {
            //校验交易编码的有效性
            if (!string.IsNullOrEmpty(TXCODE) && !(DataMapper.TXCODEDictionary).ContainsName(TXCODE.Trim()))   //不为空时一定要在字典项中
            {
                // Reached only for a non-empty value whose trimmed text is not a name in the
                // transaction-code dictionary.
                return "“交易编码”填写无效,请按交易编码对照表选择。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 合同号（CONTRNO）、发票号（INVOINO）
        /// </summary>
        /// <param name="CONTRNO"></param>
        /// <param name="INVOINO"></param>
        /// <returns></returns>
        public static string CheckCONTRNO(string CONTRNO, string INVOINO)
        {
            // Both fields empty or "N/A" fails first. For example, CONTRNO "N/A" with INVOINO ""
            // gives the message at 566.
            if (string.IsNullOrEmpty(CONTRNO) || CONTRNO.Equals("N/A"))
            {
                if (string.IsNullOrEmpty(INVOINO) || INVOINO.Equals("N/A"))
                {
                    return "“合同号”和“发票号”至少录入一项。如无则填写N/A。";
                }
            }

            // Reached only when at least one field holds a real value; any field still empty must
            // be written as "N/A". For example, CONTRNO "C-01" with INVOINO "" returns the message
            // at 577.
            if (string.IsNullOrEmpty(CONTRNO))
            {
                return "“合同号”如无则填写N/A";
            }

            if (string.IsNullOrEmpty(INVOINO))
            {
                return "“发票号”如无则填写N/A";
            }

            return string.Empty;
        }

        #endregion
    }
}
