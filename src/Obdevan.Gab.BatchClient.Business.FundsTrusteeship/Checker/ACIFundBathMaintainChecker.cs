/*
 * Validates one batch record for maintaining fund trusteeship additional controls. Check runs the
 * base class check first, then each field rule in turn. It sends every non-empty message through
 * SendError and fails the record if any rule produced one. Each rule reads its field by name
 * through fieldsPosition and GetValue, and returns an empty string on success or a message on
 * failure, so one fault never hides another. The setting type (SETTYPE) decides whether the
 * control information number or the account number must be filled, and the local/other bank flag
 * decides whether the counterpart account type is allowed.
 */
using System;
using System.Text;
using Obdevan.Gab.Common.RecordUtilities;
using System.Text.RegularExpressions;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker
{
    /// <summary>
    /// Checker for additional-control maintenance records; the field layout it validates is the
    /// DataMapper field list handed to the base constructor.
    /// </summary>
    class ACIFundBathMaintainChecker : FundsTrusteeshipCheckerBase
    {
        /// <summary>
        /// Checks only the yyyy-MM-dd shape; IsDateValid adds the range and calendar checks.
        /// </summary>
        public const string DATE_REGEX = @"^\d{4}-\d{2}-\d{2}$";

        public ACIFundBathMaintainChecker()
            : base(DataMapper.ACIFundBathMaintainFields)
        {
        }

        /// <summary>
        /// Returns true only when the base check and every field rule listed here pass; rules keep
        /// running after a failure so the user sees all faults of the record at once.
        /// </summary>
        protected override bool Check(CheckParameter param, object[] checkingRecord)
        {
            // When the base check fails, none of the field rules run and only the base messages
            // are reported.
            if (!base.Check(param, checkingRecord))
            {
                return false;
            }

            string result;
            // Set by any failing rule, so the result reflects all rules and not just the last one.
            bool hasErrorMsg = false;

            // SETTYPE is checked first, but later rules compare SETTYPE against literal values
            // rather than using this result, so a bad setting type can also cause PRONO or ACCNO
            // messages.
            result = CheckSETTYPE(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckPRONO(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckACCNO(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }
            
            result = CheckCURRTYPE(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckOPERTYPE(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckCTLTYPE(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }            

            result = CheckPRFLAG(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckREPACCLOF(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckREPACCTYPE(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckRECIPACC(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckRECIPNAM(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckRECIPBKN(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckRECIPBNA(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckUSECHANL(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckTOTBAL(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            result = CheckRemark(checkingRecord);
            if (!String.IsNullOrEmpty(result))
            {
                this.SendError(result, param);
                hasErrorMsg = true;
            }

            return !hasErrorMsg;
        }
        
        public string CheckPRONO(object[] checkingRecord)
        {
            // Reads the setting type along with PRONO because whether PRONO may be filled depends
            // on it.
            int fieldPosition = fieldsPosition["PRONO"];
            string pronoValue = this.GetValue(checkingRecord, fieldPosition);

            int setTypePosition = fieldsPosition["SETTYPE"];
            string setTypeValue = this.GetValue(checkingRecord, setTypePosition);

            return this.CheckPRONO(pronoValue,setTypeValue);
        }

        /// <summary>
        /// 检查控制信息号
        /// </summary>
        public string CheckPRONO(string prono, string settype)
        {
            // Only the "control information number + currency" setting type requires PRONO; for
            // any other setting type, including an unknown one, PRONO must be empty.
            if ("控制信息号+币种设置附加控制".Equals(settype))
            {
                if (String.IsNullOrEmpty(prono))
                {
                    return "设置类型选择“控制信息号+币种设置附加控制”，控制信息号不能为空";
                }

                // One to seventeen ASCII digits; leading zeros pass, and 18 digits or any sign or
                // space fails.
                const string PRONO_REGEX = @"^[0-9]{1,17}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(prono, PRONO_REGEX))
                {
                    return "控制信息号应是1-17位数字";
                }
            }
            else if (!String.IsNullOrEmpty(prono))
            {
                // Reached for every setting type other than the control information number one,
                // including unrecognised values.
                return "设置类型选择“账号+币种设置附加控制”，控制信息号应该为空";
            }

            return String.Empty;
        }
        
        public string CheckACCNO(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["ACCNO"];
            string accnoValue = this.GetValue(checkingRecord, fieldPosition);

            int setTypePosition = fieldsPosition["SETTYPE"];
            string setTypeValue = this.GetValue(checkingRecord, setTypePosition);

            return this.CheckACCNO(accnoValue, setTypeValue);
        }

        /// <summary>
        /// 检查帐号 
        /// </summary>
        public string CheckACCNO(string account, string settype)
        {
            // Mirrors CheckPRONO: only the "account + currency" setting type requires an account,
            // and every other setting type requires it to be empty.
            if ("账号+币种设置附加控制".Equals(settype))
            {
                if (String.IsNullOrEmpty(account))
                {
                    return "设置类型选择“账号+币种设置附加控制”，账号不能为空";
                }

                // Exactly 19 digits; this must pass before the Substring below, which would throw
                // on a shorter string.
                const string PRONO_REGEX = @"^[0-9]{19}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(account, PRONO_REGEX))
                {
                    return "账号应是19位数字";
                }

                // Zero-based index 8 with length 2 selects the 9th and 10th digits, which must be
                // "38".
                if (!account.Substring(8, 2).Equals("38"))
                {
                    return "托管账号的应用号（第9、10位）必须为38。";
                }

                // Runs last, only after the format and the "38" rule pass, so at most one account
                // message is returned.
                if (!AccountChecker.IsValidAccount(account))
                {
                    return "账号不合法";
                }
            }
            else if(!String.IsNullOrEmpty(account))
            {
                return "设置类型选择“控制信息号+币种设置附加控制”，账号应该为空";
            }

            return String.Empty;
        }

        /// <summary>
        /// 检查币种 
        /// </summary>
        public string CheckCURRTYPE(object[] checkingRecord)
        {
            // Currency is required and must be one of the keys of CURRTYPEMap, so the record
            // carries the template's option text, not a code.
            int fieldPosition = fieldsPosition["CURRTYPE"];
            string currtypeValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(currtypeValue))
            {
                return "币种不能为空";
            }

            if (!DataMapper.CURRTYPEMap.ContainsKey(currtypeValue))
            {
                return "币种取值非法，请按模板选择";
            }

            return String.Empty;
        }
        /// <summary>
        /// 检查操作类型
        /// </summary>
        public string CheckOPERTYPE(object[] checkingRecord)
        {
            // Operation type is required and must be a key of OPERTYPEMap.
            int fieldPosition = fieldsPosition["OPERTYPE"];
            string opertypeValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(opertypeValue))
            {
                return "操作类型不能为空";
            }

            if (!DataMapper.OPERTYPEMap.ContainsKey(opertypeValue))
            {
                return "操作类型取值非法，请按模板选择";
            }

            return String.Empty;
        }
        public string CheckSETTYPE(object[] checkingRecord)
        {
            // Setting type is required and must be a key of SETTYPEMap; other rules compare it
            // against two literal texts.
            int fieldPosition   = fieldsPosition["SETTYPE"];
            string opertypeValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(opertypeValue))
            {
                return "设置类型不能为空";
            }

            if (!DataMapper.SETTYPEMap.ContainsKey(opertypeValue))
            {
                return "设置类型取值非法，请按模板选择";
            }

            return String.Empty;
        }

        /// <summary>
        /// 检查控制类型
        /// </summary>
        public string CheckCTLTYPE(object[] checkingRecord)
        {
            // Reads the setting type and passes it on, but the map check below must pass first.
            int fieldPosition = fieldsPosition["CTLTYPE"];
            int setTypePosition = fieldsPosition["SETTYPE"];
            string ctltypeValue = this.GetValue(checkingRecord, fieldPosition);

            string setvalue = this.GetValue(checkingRecord, setTypePosition);
            if (String.IsNullOrEmpty(ctltypeValue))
            {
                return "控制类型不能为空";
            }

            if (!DataMapper.CTLTYPEMap.ContainsKey(ctltypeValue))
            {
                return "控制类型取值非法，请按模板选择";
            }

            // A value that exists in CTLTYPEMap still has to be the single accepted control type.
            return CheckCTLTYPE(ctltypeValue, setvalue);
        }

        public string CheckCTLTYPE(string ctlvalue,string setvalue)
        {
            // The result depends only on ctlvalue; any value other than the special-fund account
            // control text is rejected.
            if (!"专项资金，账号控制".Equals(ctlvalue))
            {
                return "设置类型是“控制信息号+币种设置附加控制”或者“账号+币种设置附加控制”时,控制类型只能设置为“专项资金，账号控制”";
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the first failure in order: start date empty, malformed, before today; then end
        /// date empty, malformed, before the start date.
        /// </summary>
        public string CheckDate(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["STARTDATE"];
            int enddateposition = fieldsPosition["ENDDATE"];
            string CURRvalue = this.GetValue(checkingRecord, fieldPosition);
            // Despite its name, startdatevalue holds the ENDDATE field.
            string startdatevalue = this.GetValue(checkingRecord, enddateposition);
            if (String.IsNullOrEmpty(CURRvalue))
            {
                return "开始日期不能为空";
            }
            else if (!IsDateValid(CURRvalue.Trim(), DATE_REGEX))
            {
                return "开始日期不合法";
            }
            else if (CheckDateMoreThan(DateTime.Now,CURRvalue))
            {
                // Today is formatted as yyyy-MM-dd and compared as a string, so a start date equal
                // to today passes and only earlier dates fail.
                return "开始日期必须大于等于当前提交的系统日期。";
            }

            if (String.IsNullOrEmpty(startdatevalue))
            {
                return "结束日期不能为空";
            }
            else if (!IsDateValid(startdatevalue.Trim(), DATE_REGEX))
            {
                return "结束日期不合法";
            }
            else if (CheckDateMoreThan(CURRvalue,startdatevalue))
            {
                // Equal start and end dates pass; only a start date later than the end date fails.
                return "开始日期不能大于结束日期";
            }

            return String.Empty;
        }

        /// <summary>
        /// Passes only when the string matches the pattern, is not past the year 9999 upper bound,
        /// and names a real calendar day.
        /// </summary>
        private static bool IsDateValid(string strJudgeDate, string strRegular)
        {
            if (!Regex.IsMatch(strJudgeDate.Trim(), strRegular))
                return false;

            #region 比较日期字符串中的 年月日 每段数字是否在合适范围
            // A plain string comparison works here because the regex has already fixed the width
            // and digit positions.
            if (strJudgeDate.Trim().CompareTo("9999-12-31") > 0)
                return false;
            #endregion

            #region 判断当前月各合日期是否合法
            int nYear, nMonth, nDay;
            try
            {
                // The regex guarantees digits at offsets 0–3, 5–6 and 8–9, so these conversions
                // only fail through the DateTime check below.
                nYear = Convert.ToInt32(strJudgeDate.Trim().Substring(0, 4));
                nMonth = Convert.ToInt32(strJudgeDate.Trim().Substring(5, 2));
                nDay = Convert.ToInt32(strJudgeDate.Trim().Substring(8, 2));
                // The DateTime constructor throws for impossible values, for example month 13,
                // month 00 or day 30 in February; the catch turns that into false.
                DateTime dtJudge = new DateTime(nYear, nMonth, nDay);
            }
            catch { return false; }
            #endregion

            return true;
        }

        public static bool CheckDateMoreThan(DateTime dt1, string strDate2)
        {
            // Formats dt1 the same way as the record dates so the string comparison below lines up
            // field by field.
            return CheckDateMoreThan(dt1.ToString("yyyy-MM-dd"), strDate2);
        }

        /// <summary>
        /// True only when strDate1 is strictly later; it relies on both strings using the same
        /// fixed yyyy-MM-dd layout.
        /// </summary>
        public static bool CheckDateMoreThan(string strDate1, string strDate2)
        {
            return (strDate1.CompareTo(strDate2) > 0);
        }

        /// <summary>
        /// 检查支付/退回标志
        /// </summary>
        public string CheckPRFLAG(object[] checkingRecord)
        {
            // The payment/refund flag is required and must be a key of PRFLAGMap.
            int fieldPosition = fieldsPosition["PRFLAG"];
            string prflagValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(prflagValue))
            {
                return "支付/退回标志不能为空";
            }

            if (!DataMapper.PRFLAGMap.ContainsKey(prflagValue))
            {
                return "支付/退回标志取值非法，请按模板选择";
            }

            return String.Empty;
        }

        /// <summary>
        /// 检查对方账号本他行标志
        /// </summary>
        public string CheckREPACCLOF(object[] checkingRecord)
        {
            // The local/other bank flag is required and must be a key of RELOFTypeMp;
            // CheckREPACCTYPE depends on this value.
            int fieldPosition = fieldsPosition["REPACCLOF"];
            string repaccravalue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(repaccravalue))
            {
                return "对方账号本他行标志不能为空";
            }

            if (!DataMapper.RELOFTypeMp.ContainsKey(repaccravalue))
            {
                return "对方账号本他行标志取值非法，请按模板选择";
            }

            return String.Empty;
        }
        /// <summary>
        ///  检查对方账号类型
        /// </summary>
        public string CheckREPACCTYPE(object[] checkingRecord)
        {
            // Reads the local/other bank flag again instead of using CheckREPACCLOF's result, so
            // both rules run independently.
            int srcfieldPosition = fieldsPosition["REPACCLOF"];
            string repaccravalue = this.GetValue(checkingRecord, srcfieldPosition);

            int taregtfieldPosition = fieldsPosition["REPACCTYPE"];
            string reptypevalue = this.GetValue(checkingRecord, taregtfieldPosition);
            // Only the local bank ("本行") value requires an account type from REPACCTYPEMap; any
            // other flag value requires the type to be empty.
            if (repaccravalue.Equals("本行"))
            {
                if (String.IsNullOrEmpty(reptypevalue))
                {
                    return "对方账号本他行标志是本行时,对方账号类型不能为空";
                }

                if (!DataMapper.REPACCTYPEMap.ContainsKey(reptypevalue))
                {
                    return "对方账号类型取值非法，请按模板选择";
                }
            }
            else if (!String.IsNullOrEmpty(reptypevalue))
            {
                return "对方账号本他行标志是他行时,对方账号类型必须留空";
            }
            return String.Empty;
        }

        /// <summary>
        /// 检查对方账号
        /// </summary>
        public string CheckRECIPACC(object[] checkingRecord)
        {
            // The counterpart account is required and is limited by encoded byte count, not by
            // character count.
            int fieldPosition = fieldsPosition["RECIPACC"];
            string reciaccValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(reciaccValue))
            {
                return "对方账号不能为空";
            }

            // The Encoding member decides the bytes per character, so multi-byte characters reach
            // the 34-byte limit sooner than ASCII.
            if (Encoding.GetByteCount(reciaccValue) > 34)
            {
                return "对方账号不能超过34个字节";
            }

            return String.Empty;
        }

        public string CheckRECIPNAM(object[] checkingRecord)
        {
            // The counterpart name is required and limited to 140 bytes under the same Encoding
            // member.
            int fieldPosition = fieldsPosition["RECIPNAM"];
            string reciacnamValue = this.GetValue(checkingRecord, fieldPosition);
            if (String.IsNullOrEmpty(reciacnamValue))
            {
                return "对方户名不能为空";
            }

            if (Encoding.GetByteCount(reciacnamValue) > 140)
            {
                return "对方户名不能超过140个字节";
            }

            return String.Empty;
        }

        public string CheckRECIPBKN(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["RECIPBKN"];
            string recipbkn = this.GetValue(checkingRecord, fieldPosition);
            // Delegates so the string overload can also be used without a record.
            return CheckRECIPBKN(recipbkn);
        }

        public string CheckRECIPBKN(string recipbkn)
        {
            // The bank number is optional; when filled it must be one to thirteen digits.
            if (!String.IsNullOrEmpty(recipbkn))
            {
                const string BKN_REGEX = @"^[0-9]{1,13}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(recipbkn, BKN_REGEX))
                {
                    return "对方行号应是1-13位数字";
                }
            }
            return String.Empty;
        }

        public string CheckRECIPBNA(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["RECIPBNA"];
            string recipbna = this.GetValue(checkingRecord, fieldPosition);
            return CheckRECIPBNA(recipbna);
        }

        public string CheckRECIPBNA(string recipbna)
        {
            // The bank name is optional; when filled it is limited to 140 encoded bytes.
            if (!String.IsNullOrEmpty(recipbna))
            {
                if (Encoding.GetByteCount(recipbna) > 140)
                {
                    return "对方行名不能超过140个字节";
                }
            }
            return String.Empty;
        }

        public string CheckUSECHANL(object[] checkingRecord)
        {
            // The purpose is optional, but a filled value must be a key of USECHANLMap.
            int fieldPosition = fieldsPosition["USECHANL"];
            string usechanlValue = this.GetValue(checkingRecord, fieldPosition);
            if (!String.IsNullOrEmpty(usechanlValue))
            {
                if (!DataMapper.USECHANLMap.ContainsKey(usechanlValue))
                {
                    return "用途取值非法，请按模板选择";
                }
            }
            return String.Empty;
        }

        public string CheckTOTBAL(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["TOTBAL"];
            string totbal = this.GetValue(checkingRecord, fieldPosition);
            return CheckTOTBAL(totbal);
        }

        public string CheckTOTBAL(string totbal)
        {
            // The limit amount is optional; when filled it must be one to seventeen digits, so a
            // decimal point, sign or separator fails.
            if (!String.IsNullOrEmpty(totbal))
            {
                const string TOTBAL_REGEX = @"^[0-9]{1,17}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(totbal, TOTBAL_REGEX))
                {
                    return "额度应是1-17位数字";
                }
            }
            return String.Empty;
        }

        public string CheckRemark(object[] checkingRecord)
        {
            int fieldPosition = fieldsPosition["NOTES"];
            string remark = this.GetValue(checkingRecord, fieldPosition);

            return CheckRemark(remark);
        }

        /// <summary>
        /// The remark is optional; only a filled value is measured, against a 60-byte limit.
        /// </summary>
        public string CheckRemark(string remark)
        {
            if (String.IsNullOrEmpty(remark))
            {
                return String.Empty;
            }

            if (Encoding.GetByteCount(remark) > 60)
            {
                return "备注不能超过60个字节";
            }
            return String.Empty;
        }
    }
}
