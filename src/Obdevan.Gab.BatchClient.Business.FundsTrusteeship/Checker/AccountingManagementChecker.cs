/*
 * Validates one detail row of a funds-trusteeship accounting batch (gathering, payment or
 * withdrawal) and reports every failing field. Check runs the base checks first, then calls each
 * field check in a fixed order. Each field check returns an error string, empty when the value
 * passes, and Check forwards any message through SendError. Each field check has a record overload
 * that looks up the column index in fieldsPosition by name and reads the cell with GetValue, and a
 * string overload that holds the rule and can be called on raw values. The business type chosen at
 * construction picks the account-kind list, the labels used in messages, and whether the RELOF,
 * RBANKNO and RAMTTYPE checks run at all.
 */
using System.Collections.Generic;
using System.Text;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker
{
    internal class AccountingManagementChecker : FundsTrusteeshipCheckerBase
    {
        /// <summary>
        /// Business type used by the checks; both constructors overwrite this initial value. It
        /// selects message labels through GetTypeCN and the switch in CheckOppoAccountName, the
        /// account-kind list in CheckOppoAccountKind, and gates the payment-only checks.
        /// </summary>
        private FundsTrusteeshipBusinessType type
            = FundsTrusteeshipBusinessType.AccountingGathering;

        /// <summary>
        /// Uses DataMapper.AccountingManagementFields as the column map, so every column name the
        /// field checks look up for this type must be a key there.
        /// </summary>
        public AccountingManagementChecker(FundsTrusteeshipBusinessType type)
            : base(DataMapper.AccountingManagementFields)
        {
            this.type = type;
        }



        /// <summary>
        /// Takes a caller-supplied column map instead. RELOF may be missing for non-payment types,
        /// because CheckOppoAccount tests for it and the other RELOF-based checks only read it for
        /// payments. The remaining looked-up names are read for every type.
        /// </summary>
        public AccountingManagementChecker(FundsTrusteeshipBusinessType type, Dictionary<string, int> accMgntMap)
            : base(accMgntMap)
            
        {
            this.type = type;
        }

        protected override bool Check(CheckParameter param
                        , object[] checkingRecord)
        {
            // If the base checks reject the record, none of the field checks run, so only the base
            // errors are reported for that row.
            if (!base.Check(param, checkingRecord))
            {
                return false;
            }

            string errorMsg = null;
            // Every field check below runs even after an earlier one fails, so one pass reports
            // all failing fields of the row in this order. hasError only decides the return value.
            bool hasError = false;

            // [明细表]托管子账户
            errorMsg = CheckTrusteeAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }


            // [明细表]托管子账户户名
            errorMsg = CheckTrusteeAccountName(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]资金性质
            errorMsg = CheckFundKind(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]金额
            errorMsg = CheckAmount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]账户类型
            errorMsg = CheckOppoAccountKind(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]账号
            errorMsg = CheckOppoAccount(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }


            // [明细表]账号户名
            errorMsg = CheckOppoAccountName(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]摘要
            errorMsg = CheckSummary(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]单证类型
            errorMsg = CheckDocType(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]要件号
            errorMsg = CheckDocNo(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }



            // [明细表]账号本它行标志
            errorMsg = CheckRELOF(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // [明细表]账户开户行行号
            errorMsg = CheckRBANKNO(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }


            // [明细表]账号资金性质
            errorMsg = CheckRAMTTYPE(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }


            //[明细表]用途
            errorMsg = CheckPOSCRIPT(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }


            //[明细表]备注
            errorMsg = CheckREMARK(checkingRecord);
            if (!string.IsNullOrEmpty(errorMsg))
            {
                SendError(errorMsg, param);
                hasError = true;
            }

            // True only when no field check produced a message.
            return !hasError;
        }



        #region 字段验证
        /// <summary>
        /// 验证交易金额
        /// </summary>
        public string CheckAmount(object[] checkingRecord)
        {
            // The record overloads all work this way: they take the column index from
            // fieldsPosition by name, read the cell and pass the text to the string overload that
            // holds the rule.
            int pos = fieldsPosition["Amount"];
            string amount = GetValue(checkingRecord, pos);
            return CheckAmount(amount);
        }

        /// <summary>
        /// 验证交易金额
        /// </summary>
        public string CheckAmount(string amount)
        {
            // A null or empty amount is reported before any parsing.
            if (string.IsNullOrEmpty(amount))
            {
                return "金额不能为空";
            }
            else
            {
                decimal amtDec;

                if (decimal.TryParse(amount, out amtDec))
                {
                    //2位小数, 上限1亿
                    long num;

                    // Scales the amount to whole cents by formatting it with two decimals and
                    // dropping the point, so the limit compares cents. 99999999.99 gives
                    // 9999999999 and passes, while 100000000 gives 10000000000 and is rejected. A
                    // value too large for a long fails TryParse and gets the same limit message.
                    if (!long.TryParse(amtDec.ToString("F2").Replace(".", string.Empty), out num)
                        || num >= 10000000000)
                    {
                        return "金额必须小于1亿";
                    }

                    // Runs on the rounded cents. 0.004 formats as 0.00 and gives 0, and a negative
                    // such as -5 gives -500, so both are rejected as not greater than zero.
                    if (num <= 0)
                    {
                        return "金额必须大于0";
                    }
                }
                else
                {
                    // Reached by anything decimal.TryParse cannot read, such as letters.
                    return "金额不合法";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 验证单证类型
        /// </summary>
        public string CheckDocType(object[] checkingRecord)
        {
            int pos = fieldsPosition["DocType"];
            string docType = GetValue(checkingRecord, pos);
            return CheckDocType(docType);
        }

        /// <summary>
        /// 验证单证类型
        /// </summary>
        public string CheckDocType(string docType)
        {
            // The document type is required and must be a key of DataMapper.DocTypeMap.
            if (string.IsNullOrEmpty(docType))
            {
                return "要件类型不能为空";
            }
            else
            {
                //是否属于列表
                if (!DataMapper.DocTypeMap.ContainsKey(docType))
                {
                    return "要件类型无效";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 验证要件号
        /// </summary>
        public string CheckDocNo(object[] checkingRecord)
        {
            // Reads the document type as well, because whether the number is required depends on
            // it.
            int typePos = fieldsPosition["DocType"];
            int noPos = fieldsPosition["DocNo"];
            string docType = GetValue(checkingRecord, typePos);
            string number = GetValue(checkingRecord, noPos);
            return CheckDocNo(number, docType);
        }

        /// <summary>
        /// 验证要件号
        /// </summary>
        public string CheckDocNo(string number, string docType)
        {
            // A number is mandatory only for the two document types named here. For any other
            // type, including an invalid one that CheckDocType reports separately, an empty number
            // passes.
            if (docType == "审批件" && string.IsNullOrEmpty(number))
            {
                return "要件类型是审批件时，要件号不能为空";
            }
            if (docType == "电子指令" && string.IsNullOrEmpty(number))
            {
                return "要件类型是电子指令时，要件号不能为空";
            }

            // The limit of 20 is counted in bytes under Encoding, not in characters, so a
            // character that encodes to several bytes uses up several of the 20.
            if (Encoding.GetByteCount(number) > 20)
            {
                return "要件号不能超过20个字节";
            }

            return string.Empty;
        }

        /// <summary>
        /// 验证账户姓名
        /// </summary>
        public string CheckOppoAccountName(object[] checkingRecord)
        {
            int pos = fieldsPosition["OppoAccountName"];
            string name = GetValue(checkingRecord, pos);
            return CheckOppoAccountName(name);
        }

        /// <summary>
        /// 验证账户姓名
        /// </summary>
        public string CheckOppoAccountName(string name)
        {
            // Picks the message label from the business type. Types other than the three listed
            // keep the generic label.
            string typeCN = "账号户名";
            switch (type)
            {
                case FundsTrusteeshipBusinessType.AccountingGathering:
                    typeCN = "缴款账号户名";
                    break;
                case FundsTrusteeshipBusinessType.AccountingPayment:
                    typeCN = "收款账号户名";
                    break;
                case FundsTrusteeshipBusinessType.AccountingWithDraw:
                    typeCN = "退回账号户名";
                    break;
                default:
                    break;
            }

            if (string.IsNullOrEmpty(name))
            {
                return string.Format("{0}不能为空", typeCN);
            }

            // The name is required and limited to 140 bytes under Encoding.
            if (Encoding.GetByteCount(name) > 140)
            {
                return string.Format("{0}不能超过140个字节", typeCN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 验证账号
        /// </summary>
        public string CheckOppoAccount(object[] checkingRecord)
        {
            int pos = fieldsPosition["OppoAccount"];
            string account = GetValue(checkingRecord, pos);
            // When the column map has no RELOF column, an empty flag is passed, and the account is
            // then validated by the same-bank branch below.
            if (!fieldsPosition.ContainsKey("RELOF"))
            {
                return CheckOppoAccount(account, string.Empty);
            }
            else
            {
                int posRelof = fieldsPosition["RELOF"];
                string reLof = GetValue(checkingRecord, posRelof);
                return CheckOppoAccount(account, reLof);
            }
        }

        /// <summary>
        /// 验证账号
        /// </summary>
        public string CheckOppoAccount(string account, string RELOF)
        {
            string typeCN = GetTypeCN() + "账号";
           if (string.IsNullOrEmpty(account))
            {
                return string.Format("{0}不能为空", typeCN);
            }
            else if (string.IsNullOrEmpty(RELOF) || "本行".Equals(RELOF))
            {
                // An empty flag or 本行 sends the account to AccountChecker.IsAccountAllowed. The
                // message states the 1 to 19 digit rule.
                if (!AccountChecker.IsAccountAllowed(account))
                {
                    return string.Format("{0}应是1-19位数字", typeCN);
                }
            }
            else
            {
                int num = 0;
                // Any other flag is treated as an account at another bank, and the trimmed value
                // may take at most 34 bytes in GB18030.
                num = System.Text.Encoding.GetEncoding("gb18030").GetByteCount(account.Trim());

                if (num > 34)
                {
                    return string.Format("跨行的{0}不能超过34位字节", typeCN);
                }

                // If the character count differs from the GB18030 byte count, at least one
                // character takes more than one byte, so only single-byte characters pass. ABC123
                // has 6 characters and 6 bytes and passes. A common Chinese character is 1
                // character but 2 bytes, so it is rejected.
                if (account.Trim().Length != num)
                {
                    return string.Format("{0}含有非法字符", typeCN);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 验证摘要
        /// </summary>
        public string CheckSummary(object[] checkingRecord)
        {
            int pos = fieldsPosition["Summary"];
            string remark = GetValue(checkingRecord, pos);
            return CheckSummary(remark);
        }

        /// <summary>
        /// 验证摘要
        /// </summary>
        public string CheckSummary(string remark)
        {
            // The summary is required.
            if (string.IsNullOrEmpty(remark))
            {
                return "摘要不能为空";
            }

            // The limit is 20 bytes under Encoding, not 20 characters.
            if (Encoding.GetByteCount(remark) > 20)
            {
                return "摘要不能超过20个字节";
            }

            return string.Empty;
        }

        /// <summary>
        /// 验证托管子账户
        /// </summary>
        public string CheckTrusteeAccount(object[] checkingRecord)
        {
            int pos = fieldsPosition["CustodyAccount"];
            string account = GetValue(checkingRecord, pos);
            return CheckTrusteeAccount(account);
        }

        /// <summary>
        /// 验证托管子账户
        /// </summary>
        public string CheckTrusteeAccount(string account)
        {
            if (string.IsNullOrEmpty(account))
            {
                return "托管子账户不能为空";
            }

            // Requires 19 digits first, which also guarantees the substring taken below has enough
            // characters.
            string regPat = "^[0-9]{19}$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(account, regPat))
            {
                return "托管子账户应是19位数字";
            }

            // Characters 9 and 10, taken by Substring(8, 2), hold the application code. Only 35 or
            // 38 pass, the same codes IsTradeFundAccount and IsSpecialFundAccount test.
            if (account.Substring(8, 2) != "35" && account.Substring(8, 2) != "38")
            {
                return "托管子账户的应用号（第9、10位）必须为35或38。";
            }

            // AccountChecker.IsValidAccount judges the whole number last, so it is reached only by
            // accounts of the right shape and code.
            if (!AccountChecker.IsValidAccount(account))
            {
                return "托管子账户不合法";
            }

            return string.Empty;
        }

        /// <summary>
        /// 验证托管子账户户名
        /// </summary>
        public string CheckTrusteeAccountName(object[] checkingRecord)
        {
            int pos = fieldsPosition["CustodyAccountName"];
            string name = GetValue(checkingRecord, pos);
            return CheckTrusteeAccountName(name);
        }

        /// <summary>
        /// 验证托管子账户户名
        /// </summary>
        public string CheckTrusteeAccountName(string name)
        {
            // The name is required and limited to 140 bytes under Encoding.
            if (string.IsNullOrEmpty(name))
            {
                return "托管子账户户名不能为空";
            }

            if (Encoding.GetByteCount(name) > 140)
            {
                return "托管子账户户名不能超过140个字节";
            }

            return string.Empty;
        }

        /// <summary>
        /// 验证资金性质
        /// </summary>
        public string CheckFundKind(object[] checkingRecord)
        {
            // Reads the custody account too, because the allowed fund kind depends on its
            // application code.
            int posAccount = fieldsPosition["CustodyAccount"];
            string CustodyAccount = GetValue(checkingRecord, posAccount);

            int posKind = fieldsPosition["FundKind"];
            string FundKind = GetValue(checkingRecord, posKind);

            return CheckFundKind(FundKind, CustodyAccount);
        }

        /// <summary>
        /// 验证资金性质
        /// </summary>
        public string CheckFundKind(string docType, string account)
        {
            // docType holds the fund-kind value passed by the record overload. It must be
            // non-empty and a key of DataMapper.FundTypeMap before the account-based restriction
            // applies.
            if (string.IsNullOrEmpty(docType))
            {
                return "资金性质不能为空";
            }

            //是否属于列表
            if (!DataMapper.FundTypeMap.ContainsKey(docType))
            {
                return "资金性质无效";
            }

            // Code 38 allows only 专项资金, and code 35 allows only 客户自有资金 or 非客户自有资金. An account that
            // is not 19 digits matches neither branch, so any listed fund kind passes here and
            // CheckTrusteeAccount reports the account itself.
            if (IsSpecialFundAccount(account))
            {
                if (docType != "专项资金")
                {
                    return "当为专项资金托管子账户时，资金性质只能为“专项资金”";
                }
            }
            else if (IsTradeFundAccount(account))
            {
                if (docType != "客户自有资金" && docType != "非客户自有资金")
                {
                    return "当为交易资金托管子账户时，资金性质只能是“客户自有资金”或“非客户自有资金”";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 验证账号类型
        /// </summary>
        public string CheckOppoAccountKind(object[] checkingRecord)
        {
            int pos = fieldsPosition["OppoAccountKind"];
            string docType = GetValue(checkingRecord, pos);
            return CheckOppoAccountKind(docType);
        }

        /// <summary>
        /// 验证账号类型
        /// </summary>
        public string CheckOppoAccountKind(string type)
        {
            // The message label combines the type prefix from GetTypeCN with 账号.
            string typeCN = GetTypeCN() + "账号";
            if (string.IsNullOrEmpty(type))
            {
                return string.Format("{0}类型不能为空", typeCN);
            }

            // Each of the three accounting types checks the value against its own DataMapper list.
            // For any other business type, every non-empty value passes.
            if (this.type==FundsTrusteeshipBusinessType.AccountingPayment
                &&!DataMapper.AccountingPayment_AccountTypeMap.ContainsKey(type))
            {
                return string.Format("{0}类型无效，请按照模板选择", typeCN);
            }

            if (this.type==FundsTrusteeshipBusinessType.AccountingGathering
                && !DataMapper.AccountingGathering_AccountTypeMap.ContainsKey(type))
            {
                return string.Format("{0}类型无效，请按照模板选择", typeCN);
            }

            if (this.type == FundsTrusteeshipBusinessType.AccountingWithDraw
               && !DataMapper.AccountingWithDraw_AccountTypeMap.ContainsKey(type))
            {
                return string.Format("{0}类型无效，请按照模板选择", typeCN);
            }
            return string.Empty;
        }

        /// <summary>
        /// True only for a 19-digit account whose characters 9 and 10 are 38. It returns false for
        /// null, empty or any other shape, so callers need not validate the account first.
        /// </summary>
        public bool IsSpecialFundAccount(string account)
        {
            if (string.IsNullOrEmpty(account))
            {
                return false;
            }
            string regPat = "^[0-9]{19}$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(account, regPat))
            {
                return false;
            }

            return account.Substring(8, 2) == "38";
        }

        /// <summary>
        /// Same test as IsSpecialFundAccount, but for code 35.
        /// </summary>
        public bool IsTradeFundAccount(string account)
        {
            if (string.IsNullOrEmpty(account))
            {
                return false;
            }

            string regPat = "^[0-9]{19}$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(account, regPat))
            {
                return false;
            }

            return account.Substring(8, 2) == "35";
        }

        public string CheckRELOF(object[] checkingRecord)
        {
            // Applies only to payment rows. For other types the flag is not read and the result is
            // empty.
            if (type==FundsTrusteeshipBusinessType.AccountingPayment)
            {
                string typeCN = GetTypeCN();
                int pos = fieldsPosition["RELOF"];
                string RELOF = GetValue(checkingRecord, pos);

                if (string.IsNullOrEmpty(RELOF))
                {
                    return string.Format("{0}账号本它行标志不能为空", typeCN);
                }

                //是否属于列表
                switch (type)
                {
                    case FundsTrusteeshipBusinessType.AccountingGathering:
                    case FundsTrusteeshipBusinessType.AccountingWithDraw:
                        if (!DataMapper.gwRELOFTypeMp.ContainsKey(RELOF))
                        {
                            return string.Format("{0}账号本它行标志请按模板选择", typeCN);
                        }
                        break;
                    case FundsTrusteeshipBusinessType.AccountingPayment:
                         // For payments the flag must be a key of DataMapper.pRELOFTypeMp.
                         if (!DataMapper.pRELOFTypeMp.ContainsKey(RELOF))
                        {
                            return string.Format("{0}账号本它行标志请按模板选择", typeCN);
                        }
                        break;
                }
            }
            return string.Empty;
        }

        public string CheckRBANKNO(object[] checkingRecord)
        {
            // Payment rows only. The flag is read as well, because whether the bank number is
            // required depends on it.
            if (type==FundsTrusteeshipBusinessType.AccountingPayment)
            {
                int posRELOF = fieldsPosition["RELOF"];
                string relof = GetValue(checkingRecord, posRELOF);
           
                int pos = fieldsPosition["RBANKNO"];
                string brankno = GetValue(checkingRecord, pos);
                return CheckRBANKNO(relof, brankno);
            }
            return string.Empty;
        }
        

        public string CheckRBANKNO(string relof, string brankno)
        {
            string typeCN = GetTypeCN();
            // 他行 requires a bank number and 本行 forbids one. Any other flag, including an empty
            // one, leaves the number optional.
            if ("他行".Equals(relof))
            {
                if (string.IsNullOrEmpty(brankno))
                {
                    return string.Format("若{0}账号本他行标志为他行时，{1}账号开户行行号不能为空", typeCN, typeCN);
                }
            }
            else if ("本行".Equals(relof))
            {
                if (!string.IsNullOrEmpty(brankno))
                {
                    return string.Format("若{0}账号本他行标志为本行时，{1}账号开户行行号必须为空", typeCN, typeCN);
                }
            }

            // A number that is present must be 1 to 12 digits, so 123456789012 passes while a
            // 13-digit or full-width value fails.
            if (!string.IsNullOrEmpty(brankno))
            {
                string regPat = "^[0-9]{1,12}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(brankno, regPat))
                {
                    return string.Format("请输入1-12位的{0}账号开户行行号(半角字符)", typeCN);
                }
            }

            return string.Empty;
        }


        public string CheckRAMTTYPE(object[] checkingRecord)
        {
            // Payment rows only, and only when the counterparty account kind is 托管子账户. In that
            // case the fund kind is required and must be a key of DataMapper.FundTypeMap; for
            // other account kinds RAMTTYPE is not checked.
            if (type==FundsTrusteeshipBusinessType.AccountingPayment)
            {
                string typeCN = GetTypeCN();

                int posRAMTTYPE = fieldsPosition["RAMTTYPE"];
                string RAMTTYPE = GetValue(checkingRecord, posRAMTTYPE);
                int pos = fieldsPosition["OppoAccountKind"];
                string OppoAccountKind = GetValue(checkingRecord, pos);

                if ("托管子账户".Equals(OppoAccountKind))
                {
                    if (string.IsNullOrEmpty(RAMTTYPE))
                    {
                        return string.Format("{0}账号资金性质不能为空", typeCN);
                    }
                    else
                    {
                        //是否属于列表
                        if (!DataMapper.FundTypeMap.ContainsKey(RAMTTYPE))
                        {
                            return string.Format("{0}账号资金性质不能填" + RAMTTYPE + "，请按模板选择", typeCN);
                        }
                        if (!"托管子账户".Equals(OppoAccountKind) && !"专项资金".Equals(RAMTTYPE))
                        {
                            return string.Format("若{0}账户类型不为托管子账户时，{0}账号资金性质只能为专项资金", typeCN);
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the message prefix for the business type: 缴款, 收款 or 退回. Any other type yields an
        /// empty prefix.
        /// </summary>
        private string GetTypeCN()
        {

            string typeCN = "";
            switch (type)
            {
                case FundsTrusteeshipBusinessType.AccountingGathering:
                    typeCN = "缴款";
                    break;
                case FundsTrusteeshipBusinessType.AccountingPayment:
                    typeCN = "收款";
                    break;
                case FundsTrusteeshipBusinessType.AccountingWithDraw:
                    typeCN = "退回";
                    break;
            }
            return typeCN;
        }

        public string CheckPOSCRIPT(object[] checkingRecord)
        {
            int pos = fieldsPosition["POSCRIPT"];
            string POSCRIPT = GetValue(checkingRecord, pos);
            return CheckPOSCRIPT(POSCRIPT);
        }

        public string CheckPOSCRIPT(string POSCRIPT)
        {
            
            // The purpose text is optional. Only its trimmed byte count under Encoding is limited,
            // to 60.
            if (Encoding.GetByteCount(POSCRIPT.Trim()) > 60)
            {

                return "附言不能超过60个字节";
            }
            return string.Empty;
        }

        public string CheckREMARK(object[] checkingRecord)
        {
            int pos = fieldsPosition["REMARK"];
            string REMARK = GetValue(checkingRecord, pos);
            // Reuses pos for the account-kind column, whose value decides whether a remark may be
            // filled in.
            pos = fieldsPosition["OppoAccountKind"];
            string OppoAccountKind = GetValue(checkingRecord, pos);
            return CheckREMARK(OppoAccountKind, REMARK);
        }

        public string CheckREMARK(string RACCTYPE, string REMARK)
        {
                string typeCN = GetTypeCN()+"账号";
                // Only a counterparty account kind of 内部户 may carry a remark, and a remark of only
                // whitespace counts as empty. The 100-byte limit below is also measured on the
                // trimmed text.
                if (!string.IsNullOrEmpty(REMARK.Trim())&&!"内部户".Equals(RACCTYPE))
                {

                    return string.Format("{0}不为内部户，备注必须留空", typeCN);
                }

            if (Encoding.GetByteCount(REMARK.Trim()) > 100)
            {

                return "备注不能超过100个字节";
            }
            return string.Empty;
        }
        #endregion
    }
}
