/*
 * Validates one record of the special-fund trusteeship agreement file. Check runs the base-class
 * validation first and stops if it fails. Otherwise it runs each field check in turn, sends every
 * non-empty message through SendError without stopping, and returns false if any check failed, so
 * one record can yield several errors. Field checks find their column by name in fieldsPosition,
 * read it with GetValue and often pass the text to a string overload. Some rules span columns: the
 * sub-account number depends on the currency, and each account type and account depends on its
 * yes/no flag.
 */
using System;
using System.Text.RegularExpressions;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker
{
    /// <summary>
    /// 专项资金托管协议信息记录文件校验
    /// </summary>
    internal class SpecialFundOpeningAccountChecker : FundsTrusteeshipCheckerBase
    {

        /// <summary>
        /// Passes the field definitions for this record type to the base class.
        /// </summary>
        public SpecialFundOpeningAccountChecker()
            :
            base(DataMapper.SpecialFundOpeningAccountFields)
        {

        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="param"></param>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        protected override bool Check(CheckParameter param, object[] checkingRecord)
        {
            // If the base checks fail, false is returned at once and none of the field checks
            // below run, so only the base's errors are reported for that record.
            if (!base.Check(param, checkingRecord))
            {
                return false;
            }

            // errorMsg is reused for every field, while hasError stays true once any check fails,
            // so a later check that passes cannot clear it.
            string errorMsg = null;
            bool hasError = false;

            //校验第3域 托管账号
            errorMsg = CheckTrusteeAccount(checkingRecord);
            // An empty string means the field passed; messages are sent as soon as they are found,
            // in the order the fields are checked here.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第4域 专项资金托管控制信息号
            errorMsg = CheckControlNo(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第5域 协议编号
            errorMsg = CheckCONTRACTID(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第6域 托管子账户账号
            errorMsg = CheckSCACCNO(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第7域 币种
            errorMsg = CheckCURRTYPE(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第8域 托管子账户户名
            errorMsg = CheckTrusteeAccountName(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // Agreement amount: the amount rules themselves are applied by the base-class
            // CheckAmount overload that takes a field label.
            errorMsg = CheckAmount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第10域 是否设置收息账号
            errorMsg = CheckIsReceiveInterestAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第11域 收息账号类型
            errorMsg = CheckReceiveInterestAccountKind(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第12域 收息账号
            errorMsg = CheckReceiveInterestAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第13域 是否设置定向缴款账号
            errorMsg = CheckIsSetPayment(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第14域 缴款账号类型
            errorMsg = CheckPaymentAccountKind(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第15域 缴款账号
            errorMsg = CheckPaymentAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第16域 是否设置定向收款账号
            errorMsg = CheckIsSetGathering(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第17域 收款账号类型
            errorMsg = CheckGatheringAccountKind(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第18域 收款账号
            errorMsg = CheckGatheringAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            //校验第20域 备注
            errorMsg = CheckRemark(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // True only when the base checks and every field check above passed.
            return !hasError;
        }

        /// <summary>
        /// 检查托管账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckTrusteeAccount(object[] checkingRecord)
        {
            // The cast unboxes the stored column position; the string overload does the actual
            // checks, so it can also be used on a value not taken from a record.
            int fieldPos = (int)fieldsPosition["TrusteeAccount"];
            string account = GetValue(checkingRecord, fieldPos);
            return CheckTrusteeAccount(account);
        }

        /// <summary>
        /// 检查账号
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public string CheckTrusteeAccount(string account)
        {
            if (string.IsNullOrEmpty(account))
            {
                return "托管账号不能为空";
            }
            // Exactly 19 digits is checked before Substring(8, 2), which needs at least 10
            // characters and would throw on a shorter value. For example, a 19-digit account whose
            // 9th and 10th characters are 3 and 7 goes on to the final test, while one with 4 and
            // 1 there is rejected.
            string pattern = @"^\d{19}$";
            if (!Regex.IsMatch(account, pattern))
            {
                return "托管账号应是19位数字";
            }
            if (account.Substring(8, 2) != "37")
            {
                return "托管账号的应用号（第9、10位）必须为37。";
            }
            // Last step, reached only by a 19-digit value with 37 at positions 9 and 10; the rule
            // applied here is AccountChecker's.
            if (!AccountChecker.IsValidAccount(account))
            {
                return "托管账号不合法";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查客户名称
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckTrusteeAccountName(object[] checkingRecord)
        {
            // The column is looked up by name, and the value is checked by the string overload
            // below.
            int fieldPos = (int)fieldsPosition["TrusteeAccountName"];
            string name = GetValue(checkingRecord, fieldPos);
            return CheckTrusteeAccountName(name);
        }

        /// <summary>
        /// 检查名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string CheckTrusteeAccountName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "托管子账户户名不能为空";
            }
            // The limit is counted in bytes under the base class's Encoding, not in characters. A
            // name made of characters that take two bytes each therefore fails at 71 characters
            // (142 bytes), well before 140 characters.
            if (Encoding.GetByteCount(name) > 140)
            {
                return "托管子账户户名不能超过140个字节";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查控制信息号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckControlNo(object[] checkingRecord)
        {
            // Same pattern as the other record-level checks: find the column, read its text and
            // delegate to the string overload.
            int fieldPos = (int)fieldsPosition["ControlNo"];
            string number = GetValue(checkingRecord, fieldPos);
            return CheckControlNo(number);
        }

        /// <summary>
        /// 检查控制信息号
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public string CheckControlNo(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return "专项资金托管控制信息号不能为空";
            }
            // The 17-digit test comes first so that Substring(8, 2) below cannot run past the end.
            // For example, 17 digits with 4 and 8 as the 9th and 10th characters pass, and any
            // other pair there fails.
            string pattern = @"^\d{17}$";
            if (!Regex.IsMatch(number, pattern))
            {
                return "专项资金托管控制信息号应是17位数字";
            }
            if (number.Substring(8, 2) != "48")
            {
                return "专项资金托管控制信息号的应用号（第9、10位）必须为48。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查协议编号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckCONTRACTID(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["CONTRACTID"];
            var field = GetValue(checkingRecord, fieldPos);
            // Because empty is rejected here, the {0,20} pattern below in effect allows 1 to 20
            // ASCII letters or digits; a 21-character value, or one containing a hyphen or space,
            // fails.
            if (string.IsNullOrEmpty(field))
            {
                return "协议编号不能为空";
            }
            string pattern = @"^[0-9A-Za-z]{0,20}$";
            if (!Regex.IsMatch(field, pattern))
            {
                return "协议编号应是不超过20位的英文字母或数字";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查托管子账户账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckSCACCNO(object[] checkingRecord)
        {
            // The currency column is read first because whether the sub-account number is required
            // depends on it.
            var currencyPos = (int)fieldsPosition["CURRTYPE"];
            var currencyKind = GetValue(checkingRecord, currencyPos);

            var fieldPos = (int)fieldsPosition["SCACCNO"];
            var field = GetValue(checkingRecord, fieldPos);

            //币种非人民币元（除人民币元以外的其他币种）时，托管子账户账号必须填写；
            //人民币元时，留空

            if (currencyKind.Equals("人民币元"))
            {
                // The currency is compared with its text exactly as it appears in the record; for
                // RMB this field must be left empty.
                if (!string.IsNullOrEmpty(field))
                {
                    return "币种为人民币元时，托管子账户账号必须留空。";
                }
            }
            else
            {
                // Any other currency text, including an empty or unknown value that CheckCURRTYPE
                // reports separately, lands in this branch and makes the sub-account number
                // mandatory.
                if (string.IsNullOrEmpty(field))
                {
                    return "币种不为人民币元时，托管子账户账号必须填写。";
                }

                // With empty already rejected, this in effect allows 1 to 19 ASCII letters or
                // digits.
                string pattern = @"^[0-9A-Za-z]{0,19}$";
                if (!Regex.IsMatch(field, pattern))
                {
                    return "托管子账户账号应是不超过19位的英文字母或数字";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查币种
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckCURRTYPE(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["CURRTYPE"];
            var field = GetValue(checkingRecord, fieldPos);
            if (string.IsNullOrEmpty(field))
            {
                return "币种不能为空";
            }
            // Valid values are exactly the keys of DataMapper.CURRTYPEMap, so the record must
            // carry the currency's text form rather than some other code.
            if (!DataMapper.CURRTYPEMap.ContainsKey(field))
            {
                return "币种取值非法，请按模板选择";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查协议金额
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckAmount(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["Amount"];
            var field = GetValue(checkingRecord, fieldPos);
            return CheckAmount(field);
        }

        /// <summary>
        /// 检查协议金额
        /// </summary>
        /// <param name="amount">协议金额</param>
        /// <returns></returns>
        public string CheckAmount(string amount)
        {
            // The field label is passed along with the value; the rules that decide whether the
            // amount is valid belong to the base class.
            return CheckAmount(amount, "协议金额");
        }

        /// <summary>
        /// 检查是否设置收息账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckIsReceiveInterestAccount(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["IsReceiveInterestAccount"];
            var field = GetValue(checkingRecord, fieldPos);
            // Empty is reported first, so the yes/no test below only ever sees a non-empty value.
            if (string.IsNullOrEmpty(field))
            {
                return "\"是否设置收息账号\"不能为空";
            }
            // Accepted values are whatever the base-class CheckYesNoValue allows, but the
            // dependent checks below react only to the exact strings 是 and 否.
            if (!CheckYesNoValue(field))
            {
                return "\"是否设置收息账号\"输入无效";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查收息账号类型
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckReceiveInterestAccountKind(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsReceiveInterestAccount"];
            var typePos = (int)fieldsPosition["ReceiveInterestAccountKind"];

            var setFlag = GetValue(checkingRecord, setFlagPos);
            var kind = GetValue(checkingRecord, typePos);

            // When the flag is neither 是 nor 否 (empty or invalid), this check passes and the error
            // is left to CheckIsReceiveInterestAccount.
            if (setFlag == "是")
            {
                if (string.IsNullOrEmpty(kind))
                {
                    return "收息账号类型不能为空";
                }
                // Interest account kinds are looked up in InterestAccountTypeMap, a different map
                // from those used for payment and gathering kinds.
                if (!DataMapper.InterestAccountTypeMap.ContainsKey(kind))
                {
                    return "收息账号类型无效";
                }
            }
            else if (setFlag == "否")
            {
                if (!string.IsNullOrEmpty(kind))
                {
                    return "收息账号类型不能输入";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查收息账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckReceiveInterestAccount(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsReceiveInterestAccount"];
            var typePos = (int)fieldsPosition["ReceiveInterestAccountKind"];
            var fieldPos = (int)fieldsPosition["ReceiveInterestAccount"];

            var setFlag = GetValue(checkingRecord, setFlagPos);
            var kind = GetValue(checkingRecord, typePos);
            var field = GetValue(checkingRecord, fieldPos);
            // All three columns are read because the account rule depends on both the flag and the
            // kind.
            return CheckReceiveInterestAccount(field, kind, setFlag);
        }

        /// <summary>
        /// 检查收息账号
        /// </summary>
        /// <param name="account"></param>
        /// <param name="type"></param>
        /// <param name="setFlag"></param>
        /// <returns></returns>
        public string CheckReceiveInterestAccount(string account, string type, string setFlag)
        {
            // The branches are tried in order. An empty account with a kind other than 托管子账户 is an
            // error only under flag 是. Otherwise flag 否 forbids an account, kind 托管子账户 also
            // forbids one, and what is left, a non-empty account with another kind and a flag
            // other than 否, must pass AccountChecker.IsAccountAllowed. For example, flag 是 with
            // kind 托管子账户 and an empty account passes, while flag 是 with another kind and an empty
            // account fails.
            if (type != "托管子账户" && string.IsNullOrEmpty(account))
            {
                if (setFlag == "是")
                {
                    return "收息账号不能为空";
                }
            }
            else if (setFlag == "否")
            {
                // Reached under flag 否 when the kind is 托管子账户 or an account was given; in that
                // case an empty account passes.
                if (!string.IsNullOrEmpty(account))
                {
                    return "收息账号不能输入";
                }
            }
            else if (type == "托管子账户")
            {
                if (!string.IsNullOrEmpty(account))
                {
                    return "收息账号应该为空";
                }
            }
            else if (!AccountChecker.IsAccountAllowed(account))
            {
                return "收息账号应是1-19位数字";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查是否设置定向缴款账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckIsSetPayment(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["IsSetPayment"];
            var field = GetValue(checkingRecord, fieldPos);
            if (string.IsNullOrEmpty(field))
            {
                return "\"是否设置定向缴款账号\"不能为空";
            }
            if (!CheckYesNoValue(field))
            {
                return "\"是否设置定向缴款账号\"输入无效";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查缴款账号类型
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckPaymentAccountKind(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsSetPayment"];
            var typePos = (int)fieldsPosition["PaymentAccountKind"];

            var setFlag = GetValue(checkingRecord, setFlagPos);
            var kind = GetValue(checkingRecord, typePos);

            // As with the interest kind, an empty or invalid flag skips this check. Under 是, the
            // kind must be a key of DataMapper.AccountTypeMap, tested through CheckAccountType.
            if (setFlag == "是")
            {
                if (string.IsNullOrEmpty(kind))
                {
                    return "缴款账号类型不能为空";
                }
                if (!CheckAccountType(kind))
                {
                    return "缴款账号类型无效";
                }
            }
            else if (setFlag == "否")
            {
                if (!string.IsNullOrEmpty(kind))
                {
                    return "缴款账号类型不能输入";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查缴款账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckPaymentAccount(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsSetPayment"];
            var accountPos = (int)fieldsPosition["PaymentAccount"];

            var setFlag = GetValue(checkingRecord, setFlagPos);
            var account = GetValue(checkingRecord, accountPos);

            // The flag and the account are read together because whether an account is required or
            // forbidden depends on the flag.
            return CheckPaymentAccount(account, setFlag);
        }

        /// <summary>
        /// 检查缴款账号
        /// </summary>
        /// <param name="account"></param>
        /// <param name="setFlag"></param>
        /// <returns></returns>
        public string CheckPaymentAccount(string account, string setFlag)
        {
            // An empty account fails only under 是. A non-empty one fails under 否; under any other
            // flag value, 是 or an invalid one, it must pass AccountChecker.IsAccountAllowed. For
            // example, an empty flag with account 12345 is still tested by IsAccountAllowed.
            if (string.IsNullOrEmpty(account))
            {
                if (setFlag == "是")
                {
                    return "缴款账号不能为空";
                }
            }
            else
            {
                if (setFlag == "否")
                {
                    return "缴款账号不能输入";
                }
                if (!AccountChecker.IsAccountAllowed(account))
                {
                    return "缴款账号应是1-19位数字";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查是否设置定向收款账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckIsSetGathering(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["IsSetGathering"];
            var field = GetValue(checkingRecord, fieldPos);
            if (string.IsNullOrEmpty(field))
            {
                return "\"是否设置定向收款账号\"不能为空";
            }
            if (!CheckYesNoValue(field))
            {
                return "\"是否设置定向收款账号\"输入无效";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查收款账号类型
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckGatheringAccountKind(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsSetGathering"];
            // The flag is read first; it decides whether the kind below is required (是), forbidden
            // (否) or not checked at all.
            var setFlag = GetValue(checkingRecord, setFlagPos);

            var typePos = (int)fieldsPosition["GatheringAccountKind"];
            var kind = GetValue(checkingRecord, typePos);

            if (setFlag == "是")
            {
                if (string.IsNullOrEmpty(kind))
                {
                    return "收款账号类型不能为空";
                }
                // Gathering kinds are tested through CheckNewAccountType, and so against
                // NewAccountTypeMap rather than the AccountTypeMap used for payment kinds.
                if (!CheckNewAccountType(kind))
                {
                    return "收款账号类型无效";
                }
            }
            else if (setFlag == "否")
            {
                if (!string.IsNullOrEmpty(kind))
                {
                    return "收款账号类型不能输入";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查收款账号
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckGatheringAccount(object[] checkingRecord)
        {
            var setFlagPos = (int)fieldsPosition["IsSetGathering"];
            var accountPos = (int)fieldsPosition["GatheringAccount"];

            var setFlag = GetValue(checkingRecord, setFlagPos);
            var account = GetValue(checkingRecord, accountPos);

            return CheckGatheringAccount(account, setFlag);
        }

        /// <summary>
        /// 检查收款账号
        /// </summary>
        /// <param name="account"></param>
        /// <param name="setFlag"></param>
        /// <returns></returns>
        public string CheckGatheringAccount(string account, string setFlag)
        {
            // Same rules as CheckPaymentAccount: an empty account fails only under 是, and a
            // non-empty one fails under 否 and otherwise must pass AccountChecker.IsAccountAllowed.
            if (string.IsNullOrEmpty(account))
            {
                if (setFlag == "是" && string.IsNullOrEmpty(account))
                {
                    return "收款账号不能为空";
                }
            }
            else
            {
                if (setFlag == "否")
                {
                    return "收款账号不能输入";
                }
                if (!AccountChecker.IsAccountAllowed(account))
                {
                    return "收款账号应是1-19位数字";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查备注
        /// </summary>
        /// <param name="checkingRecord"></param>
        /// <returns></returns>
        public string CheckRemark(object[] checkingRecord)
        {
            var fieldPos = (int)fieldsPosition["Remark"];
            var field = GetValue(checkingRecord, fieldPos);
            return CheckRemark(field);
        }

        /// <summary>
        /// 检查备注
        /// </summary>
        /// <param name="remark"></param>
        /// <returns></returns>
        public string CheckRemark(string remark)
        {
            // The remark is optional, so a null or empty value passes.
            if (string.IsNullOrEmpty(remark))
            {
                return string.Empty;
            }
            // The limit is counted in bytes under the base class's Encoding, so 30 characters of
            // two bytes each reach exactly 60 and pass, while 61 single-byte characters fail.
            if (Encoding.GetByteCount(remark) > 60)
            {
                return "备注不能超过60个字节";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查账号类型(针对字段缴款账号类型)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool CheckAccountType(string type)
        {
            // Null or empty returns false before the map lookup; within this class it is used only
            // for the payment account kind.
            return !string.IsNullOrEmpty(type) && DataMapper.AccountTypeMap.ContainsKey(type);
        }

        /// <summary>
        /// 检查账号类型(针对字段收款账号类型)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool CheckNewAccountType(string type)
        {
            // Null or empty returns false before the lookup in NewAccountTypeMap; within this
            // class it is used only for the gathering account kind.
            return !string.IsNullOrEmpty(type) && DataMapper.NewAccountTypeMap.ContainsKey(type);
        }
    }

}
