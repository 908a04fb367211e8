/*
 * Validates imported transfer records one at a time. The rules depend on whether a record is an
 * own-bank or cross-bank account, on the selected template ID, the transfer template index, and
 * the simple and two-other modes. Analysis runs each check in its own try block, so a failure
 * caught as AnalysisException adds its message and the remaining checks still run; the record is
 * valid only when no message was collected. Most length limits count bytes in
 * AppConstant.AppEncoding, not characters. hasOther and importBusinessType carry state across
 * calls, so the business type of the first qualifying record is compared with every later record
 * analyzed by the same instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using BatchClient.Constant;
using BatchClient.ImporteRecord;
using ZenveRex;
using Obdevan.Gab.Common.Forms;
using NLog;

namespace BatchClient
{
    /// <summary>
    /// 文件中记录分析器
    /// </summary>
    internal class RecordAnalyzer : Analyzer
    {
        /// <summary>
        /// The value "5" switches the account, bank number, address, name and notes rules
        /// throughout this class.
        /// </summary>
        public string SelectedTemplateID
        {
            get { return mSelectedTemplateID; }
            set { mSelectedTemplateID = value; }
        }

        #region Constants

        /// <summary>
        /// Placeholders are the file name, the record's line number and the exception message;
        /// Analysis uses it for unexpected exceptions.
        /// </summary>
        private static readonly string transferErrLog = "转换文件{0}第{1}行时发生错误：{2}";
        private static readonly string amountLessZeroMsg = "应处理金额不能小于0";
        private static readonly string amountNotNullMsg = "应处理金额不能为空";
        private static readonly string amountFormatErrMsg = "应处理金额格式不正确";
        private static readonly string accountErrorObdevanNumberMsg = "若不是账户管家账号，本行账号/卡号应该为14-19位数字";
        private static readonly string accountIllegalMsg = "账号/卡号不合法";
        private static readonly string accountErrorOtherNumberMsg = "跨行账号/卡号不合法";
        private static readonly string bankNumberErrMsg = "跨行行号应为12位数字";
        private static readonly string protocolNullMsg = "贷记账户的协议书号应为空";
        private static readonly string protocolNotNullMsg = "借记账户的协议书号不能为空";
        private static readonly string protocolErrorNumberMsg = "借记账户的协议书号应不超过60个字节";
        private static readonly string protocolNotValidMsg = "借记账户的协议书号不能有汉字和不可见字符";
        private static readonly string businessTypeInvalidMsg = "业务种类无效";
        private static readonly string businessTypeNotEquals5Msg = "业务种类应为5-12位数字";
        private static readonly string amountOverRangeErrMsg = "应处理金额必须小于1亿元";
        private static readonly string valueNotNullErrMsg = "{0}不能为空";
        private static readonly string valueNullErrMsg = "{0}必须为空";
        private static readonly string busiTpNotAllSameErrMsg = "业务种类与前面的记录不一致";
        private static readonly string unitHasNoBankNumber = "有跨行数据，但单位信息中没有本行行号，请先填写";
        private static readonly string unitHasNoProxyAccountName = "有跨行数据，但单位信息中没有代理业务账号名称，请先填写";
        private static readonly string unitHasErrorBankNumber = "单位信息中本行行号填写有误，请先修正";
        private static readonly string recordHasInvalidInfo = "本行记录中含有跨行信息的输入，请确认";
        private static readonly string obdevanNotesTooLong = "本行账号的备注信息不得多于12个字节";
        private static readonly string otherNotesTooLong = "跨行账号的备注信息不得多于60个字节";
        private static readonly string twoOtherNotesTooLong = "跨行结构的备注信息不得多于120个字节";
        private static readonly string backMarkTooLong = "补充附言不得多于120个字节";
        private static readonly string illegalBankFlag = "行别无效，无法判断行别";
        private static readonly string obdevanBankupInfoTooLong = "本行账号的备注信息不得多于100个字节";

        #endregion 

        private Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Starts empty, so every comparison with "5" is false until SelectedTemplateID is set.
        /// </summary>
        private string mSelectedTemplateID = string.Empty;

        /// <summary>
        /// 标记是否校验户名
        /// </summary>
        private bool isCheckName;
        /// <summary>
        /// 标记是否是Excel文件
        /// </summary>
        private bool isExcel;
        /// <summary>
        /// 文件名
        /// </summary>
        private string fileName;
        /// <summary>
        /// 标记有无跨行
        /// </summary>
        private bool hasOther = false;

        /// <summary>
        /// 表示导入文件中业务种类（添加至数据区*.tmp中供下次导入读取）
        /// </summary>
        private string importBusinessType = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="uinfo">单位信息</param>
        /// <param name="file">文件名</param>
        /// <param name="check">是否校验</param>
        /// <param name="excel">是否Excel文件</param>
        public RecordAnalyzer(UnitInfo uinfo, string file, bool check, bool excel)
            : base(uinfo)
        {
            // check turns on the name presence and length checks for every record, not only for
            // cross-bank ones.
            isCheckName = check;
            fileName = file;
            isExcel = excel;
        }

        /// <summary>
        /// This overload leaves fileName null and isCheckName false, so names are checked only on
        /// cross-bank records and the error text shows no file name.
        /// </summary>
        public RecordAnalyzer(UnitInfo uinfo, bool excel)
            : base(uinfo)
        {
            isExcel = excel;
        }


        /// <summary>
        /// 校验行别
        /// </summary>
        /// <param name="flag">行别</param>
        public void CheckBankFlag(string flag)
        {
            // A null or empty flag is accepted here; only a non-empty value other than "1" or "2"
            // is rejected.
            if (!string.IsNullOrEmpty(flag))
            {
                if (flag != "1" && flag != "2")
                {
                    ThrowException(illegalBankFlag);
                }
            }
        }

        /// <summary>
        /// 校验金额合法性
        /// </summary>
        /// <param name="amount">金额</param>
        public void CheckAmountValid(string amount)
        {
            // NumberStyles.Number accepts a sign, a decimal point and thousands separators, so
            // "1,234.50" parses. A null amount goes to the ArgumentNullException branch, a value
            // beyond decimal range to OverflowException, and any other parse failure is reported
            // as a format error.
            try
            {
                decimal dcmlAmount = decimal.Parse(amount, NumberStyles.Number);
                if (dcmlAmount < 0)
                {
                    ThrowException(amount, amountLessZeroMsg);
                }
            }
            catch (ArgumentNullException)
            {
                ThrowException(amountNotNullMsg);
            }
            catch (OverflowException)
            {
                ThrowException(amount, "应处理金额超限");
            }
            catch (Exception)
            {
                ThrowException(amount, amountFormatErrMsg);
            }
        }

        //比较业务种类是否当前导入的文件中前后是否一致/续上次校验来的string，判断前后是否一致
        /// <summary>
        /// 校验业务种类是否一致
        /// </summary>
        /// <param name="busiTp">业务种类</param>
        public void CheckBusiTypeTheSame(string busiTp)
        {
            // Before the first business type is stored, hasOther is false and any value passes;
            // after that, the value must equal importBusinessType exactly.
            if (hasOther && importBusinessType != busiTp)
            {
                ThrowException(busiTpNotAllSameErrMsg);
            }
        }

        /// <summary>
        /// 校验账号合法性
        /// </summary>
        /// <param name="isOBDEVANCust">是否本行客户</param>
        /// <param name="account">账号</param>
        protected void CheckAccountValid(bool isOBDEVANCust, string account)
        {

            // An own-bank account in the form of nineteen digits, a dash and nine digits passes
            // with no further checks. Any other form must pass CheckOBDEVANAccountNum, and also
            // CheckAccount2121 unless it is exactly 14 characters long.
            if (isOBDEVANCust)
            {
                if (!Regex.IsMatch(account, "^[0-9]{19}-[0-9]{9}$"))
                {
                    if (!Judger.CheckOBDEVANAccountNum(account))
                    {
                        ThrowException(account, accountErrorObdevanNumberMsg);
                    }
                    if (account.Length != 14)
                    {
                        if (!Judger.CheckAccount2121(account))
                        {
                            ThrowException(account, accountIllegalMsg);
                        }
                    }
                }
            }
            else
            {
                // Cross-bank accounts go only through CheckOtherAccountNum.
                if (!Judger.CheckOtherAccountNum(account))
                {
                    ThrowException(account, accountErrorOtherNumberMsg);
                }
            }
        }

        /// <summary>
        /// 校验行号合法性
        /// </summary>
        /// <param name="number">银行行号</param>
        protected void CheckBankNumber(string number)
        {
            if (!Judger.CheckBankNumber(number))
            {
                // Template "5" reports a generic invalid-number message instead of the 12-digit
                // wording.
                if (mSelectedTemplateID.Equals("5"))
                {
                    ThrowException(number, "行号不合法");
                }
                else
                {
                    ThrowException(number, bankNumberErrMsg);
                }
            }
        }

        /// <summary>
        /// 协议书号合法性校验
        /// </summary>
        /// <param name="prtcl">协议书号</param>
        /// <param name="dcValue">账户结构</param>
        protected void CheckProtocol(string prtcl, DRCRF dcValue)
        {
            // A credit (collecting) unit debits its customers' accounts, so it requires the
            // protocol number; a debit unit forbids it.
            if (dcValue == DRCRF.LEND)
            {
                // For the LEND flag the checks run in order: presence, allowed characters, then
                // length.
                if (!Judger.IsNotNull(prtcl))
                {
                    ThrowException(protocolNotNullMsg);
                }

                if (!Judger.IsNGB2312Saw(prtcl))
                {
                    ThrowException(protocolNotValidMsg);
                }

                if (!Judger.CheckProtocolNum(prtcl))
                {
                    ThrowException(prtcl, protocolErrorNumberMsg);
                }
            }
            else
            {
                // For any other ProxyFlag, the protocol number must be null or empty.
                if (!string.IsNullOrEmpty(prtcl))
                {
                    ThrowException(protocolNullMsg);
                }
            }
        }

        /// <summary>
        /// 字符串必须不为空
        /// </summary>
        /// <param name="value">验证的值</param>
        /// <param name="identity">验证的值的标识</param>
        protected void CheckValueNotNull(string value, string identity)
        {
            if (!Judger.IsNotNull(value))
            {
                // identity names the field in the message, which is why callers prefix it with
                // context such as the cross-bank record label.
                string errMsg = string.Format(valueNotNullErrMsg, identity);
                ThrowException(errMsg);
            }
        }

        /// <summary>
        /// 字符串必须为空
        /// </summary>
        /// <param name="value">验证的值</param>
        /// <param name="identity">验证的值的标识</param>
        protected void CheckValueNull(string value, string identity)
        {
            if (Judger.IsNotNull(value))
            {
                string errMsg = string.Format(valueNullErrMsg, identity);
                ThrowException(errMsg);
            }
        }

        /// <summary>
        /// Any flag other than BankFlag.Other, including an empty one, is treated as own-bank.
        /// </summary>
        bool IsOBDEVANCustomer(Record rec)
        {
            return rec.Bankf != AppConstant.BankFlag.Other;
        }

        /// <summary>
        /// 业务种类
        /// </summary>
        /// <param name="type">业务种类</param>
        /// <param name="isTwoOther">是否二代他行模式</param>
        /// <returns>业务种类编码</returns>
        protected string ConvertBusinessType(string type, bool isTwoOther)
        {
            //当业务种类为纯数字时，只要满足长度要求即可
            //如果是纯数字先判断，数字长度是否符合要求
            if (Judger.IsNumeric(type))
            {
                // A numeric type is kept as the code when it is 5 to 12 digits long: "12345" is
                // returned unchanged, while "1234" is rejected.
                if (type.Length >= 5 && type.Length <= 12)
                {
                    return type;
                }
                else
                {
                    ThrowException(type, businessTypeNotEquals5Msg);
                }
            }

            //在判断如果不是纯数字
            if (!Judger.CheckBusinessType(type, isTwoOther))
            {
                // Non-numeric input is treated as a business type name: it is validated for the
                // current mode and then mapped to its numeric code by that mode's business type
                // table.
                ThrowException(type, businessTypeInvalidMsg);
            }

            return Program.GetAppBusinessType(isTwoOther).GetBusinessTypeNum(type);
        }

        /// <summary>
        /// 得到应处理金额的int值
        /// </summary>
        /// <param name="amount">金额</param>
        /// <returns>应处理金额的int值</returns>
        protected long GetValidAmount(string amount)
        {
            try
            {
                // Any parse failure here is reported with the same format message as
                // CheckAmountValid.
                long value = long.Parse(amount, NumberStyles.Number);
                return value;
            }
            catch (Exception)
            {
                ThrowException(amount, amountFormatErrMsg);
            }

            return 0;
        }

        /// <summary>
        /// 得到应处理金额的小数值
        /// </summary>
        /// <param name="amount">应处理金额</param>
        /// <returns>应处理金额的小数值</returns>
        protected string GetAmountInFen(string amount)
        {
            var fenString = "0";
            try
            {
                // The yuan amount is parsed as a decimal and converted to a fen string, which is
                // then parsed as a long for the range check.
                fenString = MoneyFormatTool.ParseMoneyInFen(decimal.Parse(amount, NumberStyles.Number));
            }
            catch (Exception)
            {
                ThrowException(amount, amountFormatErrMsg);

            }

            long value = GetValidAmount(fenString);

            // 1e10 fen is 100,000,000 yuan: "99999999.99" gives 9999999999 fen and passes, while
            // "100000000" gives 10000000000 and is rejected.
            if (value >= (long)1e10)
            {
                ThrowException(amountOverRangeErrMsg);
            }

            return fenString;
        }

        /// <summary>
        /// 检查备注信息长度
        /// </summary>
        /// <param name="record">当前记录</param>
        /// <param name="isTwoOther">是否二代他行</param>
        private void CheckNotesLength(Record record, bool isTwoOther)
        {
            // Template "5" uses one 60-byte limit for every record and skips the mode rules below.
            if (!string.IsNullOrEmpty(mSelectedTemplateID) && mSelectedTemplateID == "5")
            {
                if (AppConstant.AppEncoding.GetByteCount(record.Notes) > 60)
                {
                    ThrowException("备注信息不得多于60个字节");
                }
                return;
            }
            
            // In two-other mode, cross-bank notes may take 120 bytes and own-bank notes 12;
            // otherwise own-bank notes take 12 and cross-bank notes 60. IsOBDEVAN must already be
            // set on the record, which Analysis does before calling this.
            if (isTwoOther)
            {
                if (!record.IsOBDEVAN)
                {
                    if (AppConstant.AppEncoding.GetByteCount(record.Notes) > 120)
                    {
                        ThrowException(twoOtherNotesTooLong);
                    }
                }
                else 
                {
                    if (AppConstant.AppEncoding.GetByteCount(record.Notes) > 12)
                    {
                        ThrowException(obdevanNotesTooLong);
                    }
                }
            }
            else
            {
                if (record.IsOBDEVAN)
                {
                    if (AppConstant.AppEncoding.GetByteCount(record.Notes) > 12)
                    {
                        ThrowException(obdevanNotesTooLong);
                    }
                }
                else 
                {
                    if (AppConstant.AppEncoding.GetByteCount(record.Notes) > 60)
                    {
                        ThrowException(otherNotesTooLong);
                    }
                }
            }
        }

        /// <summary>
        /// 检查补充附言信息长度
        /// </summary>
        /// <param name="backMark">补充附言</param>
        private void CheckBackMarkLength(string backMark)
        {
            // Analysis calls this only in two-other mode.
            if (AppConstant.AppEncoding.GetByteCount(backMark) > 120)
            {
                ThrowException(backMarkTooLong);
            }
        }

        /// <summary>
        /// 校验单位本行行号合法性
        /// </summary>
        private void CheckUnitBankNumber()
        {
            // An empty unit bank number gets the missing-number message, and only a present number
            // goes on to the format check.
            if (string.IsNullOrEmpty(CurrentUnit.BankNumber))
            {
                ThrowException(unitHasNoBankNumber);
            }

            if (!Judger.CheckBankNumber(CurrentUnit.BankNumber))
            {
                ThrowException(unitHasErrorBankNumber);
            }
        }

        //校验账户地址(根据委托人、法人的不同情况进行校验)
        private void CheckAddress(string address)
        {
            // Template "5" requires an address, while other templates allow it to be empty. In
            // both cases a present address is trimmed and may take at most 60 bytes.
            if (mSelectedTemplateID.Equals("5"))
            {
                if (string.IsNullOrEmpty(address))
                {
                    ThrowException("账户地址不能为空。");
                }
                else
                {
                    if (AppConstant.AppEncoding.GetByteCount(address.Trim()) > 60)
                    {
                        ThrowException("账户地址不能超过60个字节。");
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(address))
                {
                }
                else
                {
                    if (AppConstant.AppEncoding.GetByteCount(address.Trim()) > 60)
                    {
                        ThrowException("账户地址不能超过60个字节。");
                    }
                }
            }
        }

        //校验户名长度
        private void CheckName(string name, bool isSimple)
        {
            // The trimmed name may take 140 bytes in simple mode or with transfer template index
            // 6, 120 bytes with template ID "5" and 60 bytes otherwise. The simple and index-6
            // rule is tested first, so it takes precedence over template "5".
            if (isSimple || AppConstant.TransferTemplate.SelectedIndex == 6)
            {
                if (AppConstant.AppEncoding.GetByteCount(name.Trim()) > 140)
                {
                    ThrowException("户名不能超过140个字节。");
                }
            }
            else if (mSelectedTemplateID.Equals("5"))
            {
                if (AppConstant.AppEncoding.GetByteCount(name.Trim()) > 120)
                {
                    ThrowException("户名不能超过120个字节。");
                }
            }
            else
            {
                if (AppConstant.AppEncoding.GetByteCount(name.Trim()) > 60)
                {
                    ThrowException("户名不能超过60个字节。");
                }
            }
        }

        /// <summary>
        /// 校验单位代理账号户名是否为空
        /// </summary>
        private void CheckUnitProxyAccountName()
        {
            if (string.IsNullOrEmpty(CurrentUnit.ProxyAccountName))
            {
                ThrowException(unitHasNoProxyAccountName);
            }
        }

        /// <summary>
        /// 校验本行记录的跨行字段必须为空
        /// </summary>
        /// <param name="currentRecord">当前记录</param>
        private void CheckObdevanValid(Record currentRecord)
        {
            try
            {
                // Each field is checked in turn, and the catch replaces any field-specific message
                // with one message that lists all four fields.
                CheckValueNull(currentRecord.BankNumber, "本行记录，跨行行号");
                CheckValueNull(currentRecord.BusinessType, "本行记录，业务种类");
                CheckValueNull(currentRecord.Protocol, "本行记录，协议书号");
                CheckValueNull(currentRecord.AccountAddress, "本行记录，账号地址");
            }
            catch (AnalysisException)
            {
                ThrowException("对于本行记录，跨行行号、业务种类、协议书号、账号地址均必须为空");
            }
        }

        //校验回单个性化信息格式，并转换成报文格式
        public void CheckGDTLNOTE(ref string gDTLNOTE)
        {
            // Null or empty input is left as it is; otherwise gDTLNOTE is replaced with the
            // converted element string, without the root wrapper.
            string value = string.Empty;

            if (!string.IsNullOrEmpty(gDTLNOTE))
            {
                string key = null;
                string keyValue = null;

                // The input is a '|'-separated list of key=value pairs; an empty segment, such as
                // the one after a trailing '|', is rejected.
                var messageArr = gDTLNOTE.Split('|');
                string XMLStr = string.Empty;
                // The key must start with a letter or a CJK ideograph and continue with letters,
                // digits or ideographs. The value must be non-empty, must not start with '=',
                // whitespace, '<' or '&', and may contain no '=', '<', '&' or line break.
                const string gDTLNOTEPattern = @"^[a-zA-Z\u4E00-\u9FA5][a-zA-Z0-9\u4E00-\u9FA5]*=[^=\s<&][^=<&\r\n]*$";

                foreach (var message in messageArr)
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        ThrowException("回单补充业务信息格式中，数据格式不合法，请查看模板的规则说明。");
                        continue;
                    }

                    var toMatch = message;
                    // Regex $ also matches before a final \n, so "a=1\n" would pass the pattern;
                    // turning \n into \r\n makes the \r fail the value's character class.
                    toMatch = toMatch.Replace("\n", "\r\n");

                    if (!Regex.IsMatch(toMatch, gDTLNOTEPattern))
                    {
                        ThrowException("回单补充业务信息格式中，数据格式不合法，请查看模板的规则说明。");
                        continue;
                    }

                    // The pattern allows exactly one '=', so the split always yields a key part
                    // and a value part.
                    var messageKv = message.Split('=');
                    key = messageKv[0];
                    keyValue = messageKv[1];

                    XMLStr = XMLStr + "<" + key + ">" + keyValue + "</" + key + ">";
                }
                //格式转换：sss=aaa|bbb=ccc==> <sss>aaa</sss><bbb>ccc</bbb>
                try
                {
                    // Wrapping the elements in a root element and loading them into XmlDocument
                    // confirms the built string parses as XML.
                    value = "<root>" + XMLStr + "</root>";
                    var doc = new XmlDocument();
                    doc.LoadXml(value);
                }
                catch (Exception)
                {
                    ThrowException("回单补充业务信息数据格式有误，不能转换成");
                }
        
                // The 600-byte limit applies to the converted elements without the root wrapper.
                if (AppConstant.AppEncoding.GetByteCount(XMLStr) > 600)
                {
                    ThrowException("转换后的回单补充业务信息不能超过600个字节。");
                }
                gDTLNOTE = XMLStr;

            }

        }

        public void CheckMSGSUMMARY(string msgSUMMARY)
        {
            if (AppConstant.AppEncoding.GetByteCount(msgSUMMARY) > 20)
            {
                ThrowException("短信附言不能超过20个字节。");
            }
        }
        /// <summary>
        /// 校验账户管家序号
        /// </summary>
        /// <param name="AccNum">账户管家序号</param>
        public void CheckAccNum(string AccNum)
        {
            // Any non-digit character fails. An all-digit value may take at most 9 bytes, and an
            // empty string passes both tests.
            if (System.Text.RegularExpressions.Regex.IsMatch(AccNum, "[^0-9]"))
            {
                ThrowException("账户管家序号只能输入半角数字");
            }
            else
            {
                if (AppConstant.AppEncoding.GetByteCount(AccNum) > 9)
                {
                    ThrowException("账户管家序号不能超过9位。");
                }

            }
        }

        public void CheckCUSTREMARKS(string CUSTREMARKS)
        {
            if (AppConstant.AppEncoding.GetByteCount(CUSTREMARKS) > 100)
            {
                ThrowException("客户备注不能超过100个字节。");
            }
        }
        
        /// <summary>
        /// 对单条记录进行校验
        /// </summary>
        /// <param name="currentLine">当前行</param>
        /// <param name="currentRecord">当前记录</param>
        /// <param name="isTwoOther">是否二代他行</param>
        /// <param name="messages">错误信息</param>
        /// <returns></returns>
        public bool Analysis(int currentLine, Record currentRecord, bool isTwoOther, bool isSimple,
                                    out List<string> messages)
        {
            // messages is created before any check runs, so the out list is empty when the record
            // passes.
            messages = new List<string>();
            string error;
            bool isOBDEVANCust;

            try
            {
                //本行客户标记
                try
                {
                    CheckBankFlag(currentRecord.Bankf);
                }
                catch (AnalysisException e)
                {
                    messages.Add(e.Message);

                    // In two-other mode an unrecognized flag ends the analysis at once, with only
                    // the flag message. In other modes analysis continues, and IsOBDEVANCustomer
                    // decides the record type. An empty flag passes CheckBankFlag and never
                    // reaches this catch.
                    if (AppSetting.IsTwoOtherFlag && !"1".Equals(currentRecord.Bankf) && !"2".Equals(currentRecord.Bankf))
                    {

                        return false;
                    }
                }

                //判断是否本行账户
                isOBDEVANCust = IsOBDEVANCustomer(currentRecord);
                // Stored on the record because CheckNotesLength reads IsOBDEVAN from it instead of
                // taking a parameter.
                currentRecord.IsOBDEVAN = isOBDEVANCust;

                // With name checking on, every record needs a name within CheckName's limit; when
                // it is off, only cross-bank records get these checks, further below.
                if (isCheckName)
                {
                    try
                    {
                        CheckValueNotNull(currentRecord.Name,
                                          "核对户名标志选择了“是”，" + AppConstant.Identidy.AccountName);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        CheckName(currentRecord.Name, isSimple);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                }

                //账号检测
                try
                {
                    CheckValueNotNull(currentRecord.Account, AppConstant.Identidy.Account);
                }
                catch(AnalysisException e)
                {
                    messages.Add(e.Message);
                }

                try
                {
                    // For template "5" own-bank records outside simple mode, an account of 20 to
                    // 32 characters must be exactly nineteen digits, a dash and nine digits.
                    // Accounts of other lengths fall back to CheckAccountValid.
                    if (mSelectedTemplateID.Equals("5") && isOBDEVANCust != false && !isSimple)
                    {
                        if (currentRecord.Account.Length > 19 && currentRecord.Account.Length <= 32)
                        {
                            const string pattern = "^[0-9]{19}-[0-9]{9}$";
                            if (!Regex.IsMatch(currentRecord.Account, pattern))
                            {
                                ThrowException(currentRecord.Account, accountIllegalMsg);
                            }
                        }
                        else
                        {
                            CheckAccountValid(isOBDEVANCust, currentRecord.Account);
                        }

                    }
                    else
                    {
                        CheckAccountValid(isOBDEVANCust, currentRecord.Account);
                    }
                }
                catch(AnalysisException e)
                {
                    messages.Add(e.Message);
                }

                //检测金额是否有值，为正数
                try
                {
                    CheckValueNotNull(currentRecord.Amount, AppConstant.Identidy.Amount);
                    // CheckAmountValid runs before the decimal.Parse calls below; if it reports an
                    // error, the rest of this block is skipped.
                    CheckAmountValid(currentRecord.Amount);
                    // Yuan amounts are converted to fen. Fen amounts are taken as they are.
                    if (CurrentUnit.Formats.Unit == AmountUnit.YUAN)
                    {
                        currentRecord.MoneyInFen = GetAmountInFen(currentRecord.Amount);
                        // The F3 test flags yuan amounts with more than two decimals: "12.34"
                        // formats as "12.340" and passes, while "12.345" stays "12.345" and is
                        // reported.
                        if (decimal.Parse(currentRecord.Amount, NumberStyles.Number).ToString("F3").EndsWith("0") == false)
                        {
                            messages.Add("应处理金额与金额最小单位格式不一致！");
                        }

                    }
                    else
                    {
                        currentRecord.MoneyInFen = currentRecord.Amount;
                        // Fen amounts must have no fractional part: "1234" formats as "1234.0" and
                        // passes, while "1234.5" is reported.
                        if (decimal.Parse(currentRecord.Amount, NumberStyles.Number).ToString("F1").EndsWith("0") == false)
                        {
                            messages.Add("应处理金额与金额最小单位格式不一致！");
                        }
                    }

                    // For a yen account, the last two digits of the fen string must be zero.
                    // "1200" passes. PadLeft turns a one-digit value such as "5" into "05", so
                    // Substring has two characters, and "05" is reported.
                    if (CurrentUnit.AccountCurrency == "日元")
                    {
                        var paddedMoney = currentRecord.MoneyInFen.PadLeft(2, '0');
                        var lastTwoChar = paddedMoney.Substring(paddedMoney.Length - 2);
                        if (lastTwoChar != "00")
                        {
                            messages.Add("单位代理业务账户币种为“日元”时，应处理金额角分位必须都为0。");
                        }
                    }
                }
                catch(AnalysisException e)
                {
                    messages.Add(e.Message);
                }

                // Simple mode adds bank name, transaction detail, remarks and bank number checks
                // for every record; the helpers apply their cross-bank-only parts according to
                // isOBDEVANCust.
                if (isSimple)
                {
                    try
                    {
                        checkBankName(currentRecord.BankName);
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        checkSimplebackMark(currentRecord.BackMark,isOBDEVANCust);
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        checkcustreMarks(currentRecord.CUSTREMARKS, currentRecord.Bankf);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        checkSimpleBankNumber(currentRecord.BankName, currentRecord.BankNumber,isOBDEVANCust);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                }

                // Transfer template index 6 runs the remarks and detail checks and requires a
                // valid bank number on cross-bank records through checkAgentBankNumber.
                if (AppConstant.TransferTemplate.SelectedIndex == 6)
                {
                    try
                    {
                        checkcustreMarks(currentRecord.CUSTREMARKS, currentRecord.Bankf);                        
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        checkSimplebackMark(currentRecord.BackMark, isOBDEVANCust);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    try
                    {
                        checkAgentBankNumber(currentRecord.BankNumber, isOBDEVANCust);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                }

                if (!isOBDEVANCust)
                {
                    // When isCheckName is on, the name was already checked above, so this block
                    // adds no duplicate messages.
                    if (!isCheckName)
                    {
                        try
                        {
                            CheckValueNotNull(currentRecord.Name,
                                              "跨行记录，" + AppConstant.Identidy.OtherAccountName);
                        }
                        catch(AnalysisException e)
                        {
                            messages.Add(e.Message);
                        }

                        try
                        {
                            CheckName(currentRecord.Name, isSimple);
                        }
                        catch(AnalysisException e)
                        {
                            messages.Add(e.Message);
                        }
                    }

                    //判断行号
                    try
                    {
                        // Simple mode and template index 6 skip this step because their own blocks
                        // above already validated the cross-bank bank number.
                        if (isSimple || AppConstant.TransferTemplate.SelectedIndex == 6)
                        {
                        }
                        else
                        {
                            CheckValueNotNull(currentRecord.BankNumber,
                                              "跨行记录，" + AppConstant.Identidy.BankNumber);
                            // Adds the 12-digit format check after the presence check; a failed
                            // presence check jumps straight to the catch.
                            checkSimpleBankNumber(currentRecord.BankName, currentRecord.BankNumber, false);
                        }
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }

                    //协议书号
                    try
                    {
                        // The protocol rule follows the unit's ProxyFlag, not a field of the
                        // record.
                        CheckProtocol(currentRecord.Protocol, CurrentUnit.ProxyFlag);
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }


                    //账户地址
                    try
                    {
                        CheckAddress(currentRecord.AccountAddress);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }


                    //业务种类
                    if (!isSimple)
                    {
                        try
                        {
                            CheckValueNotNull(currentRecord.BusinessType,
                                              "跨行记录，" + AppConstant.Identidy.BusinessType);
                        }
                        catch(AnalysisException e)
                        {
                            messages.Add(e.Message);
                        }

                        try
                        {
                            // The converted numeric code replaces the text on the record, so the
                            // business-type consistency check compares codes.
                            currentRecord.BusinessType = ConvertBusinessType(currentRecord.BusinessType,
                                                                             isTwoOther);
                        }
                        catch(AnalysisException e)
                        {
                            messages.Add(e.Message);
                        }
                    }


                    //回单个性化信息
                    try
                    {
                        // Cross-bank records must leave the receipt note and the SMS note empty.
                        CheckValueNull(currentRecord.GDTLNOTE, "跨行记录，回单个性化信息");
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }


                    //短信附言
                    try
                    {
                        CheckValueNull(currentRecord.MSGSUMMARY, "跨行记录，短信附言");
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                    // The first record that reaches this point fixes importBusinessType, and later
                    // records are compared with it. For example, if the first is "00100", a later
                    // "00200" adds the mismatch message while another "00100" passes.
                    if (!hasOther)
                    {
                        importBusinessType = currentRecord.BusinessType;                      
                        hasOther = true;
                    }
                    else if (importBusinessType != currentRecord.BusinessType)
                    {
                        try
                        {
                            CheckBusiTypeTheSame(currentRecord.BusinessType);
                        }
                        catch(AnalysisException e)
                        {
                            messages.Add(e.Message);
                        }
                    }
                }
                else
                {
                    try
                    {
                        //行号
                        if (mSelectedTemplateID.Equals("5") && !isSimple)
                        {
                            // Template "5" own-bank records outside simple mode need a valid bank
                            // number, address and business type. They share the business-type
                            // tracking used by cross-bank records.
                            try
                            {
                                CheckValueNotNull(currentRecord.BankNumber, "行号");
                            }
                            catch (AnalysisException e)
                            {
                                messages.Add(e.Message);
                            }

                            try
                            {
                                
                                CheckBankNumber(currentRecord.BankNumber);
                            }
                            catch (AnalysisException e)
                            {
                                messages.Add(e.Message);
                            }

                            //账户地址
                            try
                            {
                                CheckAddress(currentRecord.AccountAddress);
                            }
                            catch (AnalysisException e)
                            {
                                messages.Add(e.Message);
                            }

                            try
                            {
                                CheckValueNotNull(currentRecord.BusinessType, AppConstant.Identidy.BusinessType);
                            }
                            catch (AnalysisException e)
                            {
                                messages.Add(e.Message);
                            }

                            try
                            {
                                currentRecord.BusinessType = ConvertBusinessType(currentRecord.BusinessType,
                                                                                 isTwoOther);
                            }
                            catch (AnalysisException e)
                            {
                                messages.Add(e.Message);
                            }

                            if (!hasOther)
                            {
                                importBusinessType = currentRecord.BusinessType;
                                hasOther = true;
                            }
                            else
                            {
                                try
                                {
                                    CheckBusiTypeTheSame(currentRecord.BusinessType);
                                }
                                catch (AnalysisException e)
                                {
                                    messages.Add(e.Message);
                                }
                            }
                        }
                        else
                        {
                            //本行客户判断跨行信息必须为空
                            if (!isSimple)
                            {
                                // Other own-bank records outside simple mode must leave all
                                // cross-bank fields empty.
                                CheckObdevanValid(currentRecord);
                            }
                            // A non-empty bank number on an own-bank record is still held to the
                            // 12-digit rule, because checkSimpleBankNumber is called with false.
                            if (!"".Equals(currentRecord.BankNumber))
                            {
                                {
                                    checkSimpleBankNumber(currentRecord.BankName, currentRecord.BankNumber, false);
                                }
                            }
                        }
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                }

                //备注信息判断备注信息
                try
                {
                    CheckNotesLength(currentRecord, isTwoOther);
                }
                catch(AnalysisException e)
                {
                    messages.Add(e.Message);
                }


                //判断补充附言记录
                if (isTwoOther)
                {
                    try
                    {
                        CheckBackMarkLength(currentRecord.BackMark);
                    }
                    catch(AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                }


                //检测回单个性化信息
                try
                {
                    // Passed by ref so a valid note is stored back on the record in its converted
                    // element form.
                    CheckGDTLNOTE(ref currentRecord.GDTLNOTE);
                }
                catch (AnalysisException e)
                {
                    messages.Add(e.Message);
                }


                //检测短信附言
                try
                {
                    CheckMSGSUMMARY(currentRecord.MSGSUMMARY);
                }
                catch (AnalysisException e)
                {
                    messages.Add(e.Message);
                }

                // Customer remarks get the 100-byte limit only outside simple mode and template
                // index 6; those two apply checkcustreMarks' 60- and 12-byte limits instead.
                if (AppConstant.TransferTemplate.SelectedIndex != 6 && !isSimple)
                { 
                    //客户备注           
                    try
                    {
                        CheckCUSTREMARKS(currentRecord.CUSTREMARKS);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                }

                    try
                    {
                        // AccNum is checked for every record, in every mode.
                        CheckAccNum(currentRecord.AccNum);
                    }
                    catch (AnalysisException e)
                    {
                        messages.Add(e.Message);
                    }
                
            }
            catch (Exception e)
            {
                // Any exception other than AnalysisException ends the remaining checks, shows a
                // warning and is logged. The result then depends only on the messages collected up
                // to that point.
                error = string.Format(transferErrLog, fileName, currentLine, e.Message);
                SimpleMessageBox.Warn(error);
                log.Warn(error);
            }

            // True only when no check added a message.
            return messages.Count == 0;
        }

        private void checkSimpleBankNumber(String bankName, String bankNumber, bool isOBDEVANCust)
        {
            // Own-bank numbers are not checked at all; for cross-bank records an empty value is
            // reported before the 12-digit check is tried.
            if (!isOBDEVANCust)
            {
                if (!Judger.IsNotNull(bankNumber))
                {
                    ThrowException("跨行行号不能为空。");
                }
                else
                {
                    if (!Judger.CheckBankNumber(bankNumber))
                    {
                        ThrowException("跨行行号必须为12位数字");
                    }
                }
            }
        }

        private void checkAgentBankNumber(String bankNumber, bool isOBDEVANCust)
        {
            // Same rule as checkSimpleBankNumber; Analysis uses it on the template index 6 path.
            if (!isOBDEVANCust)
            {
                if (!Judger.IsNotNull(bankNumber))
                {
                    ThrowException("跨行行号不能为空。");
                }
                else
                {
                    if (!Judger.CheckBankNumber(bankNumber))
                    {
                        ThrowException("跨行行号必须为12位数字");
                    }
                }
            }
        }
        private void checkcustreMarks(string custreMarks, String bankF)
        {
            // Flag "1" allows 60 bytes (2 × 30); any other flag, including "2" and empty, allows
            // 12 bytes.
            if (bankF == "1")
            {
                if (AppConstant.AppEncoding.GetByteCount(custreMarks) > (2 * 30))
                {
                    ThrowException("备注不能超过60个字节。");
                }
            }
            else
            {
                if (AppConstant.AppEncoding.GetByteCount(custreMarks) > 12)
                {
                    ThrowException("备注不能超过12个字节。");
                }
            }
        }

        //交易详情验证
        private void checkSimplebackMark(String backMark, bool isOBDEVANCust)
        {
            // Cross-bank records require a transaction detail of at most 120 trimmed bytes. For
            // own-bank records the detail is optional but limited to 60 bytes.
            if (!isOBDEVANCust)
            {
                if (!Judger.IsNotNull(backMark))
                {
                    ThrowException("交易详情不能为空。");
                }
                else
                {
                    if (AppConstant.AppEncoding.GetByteCount(backMark.Trim()) > 120)
                    {
                        ThrowException("交易详情不能超过120个字节。");
                    }
                }
            }
            else
            {
                if(Judger.IsNotNull(backMark))
                {
                    if (AppConstant.AppEncoding.GetByteCount(backMark.Trim()) > 60)
                    {
                        ThrowException("交易详情不能超过60个字节。");
                    }
                }
            }
        }

        private void checkBankName(String bankName)
        {
            // The trimmed bank name may take at most 60 bytes.
            if (AppConstant.AppEncoding.GetByteCount(bankName.Trim()) > 60)
            {
                ThrowException("银行名称不能超过60个字节。");
            }
        }
    }
}
