/*
 * Reads a customer data file in the unit's configured format, checks each row, and sorts accepted
 * rows into three lists of converted customer objects while totalling counts and amounts for
 * OBDEVAN and other-bank rows. The constructor picks the RecordInput reader for the format type
 * and builds a RecordAnalyzer. Analysis then opens the file, may run two pre-scans over the same
 * rows, and walks the data area line by line. Rows the analyzer rejects go into ErrorTable and
 * ErrorLines instead of the lists. At the end the totals go to Gather, and Clear empties the lists
 * and error results.
 */
using System;
using System.Collections;
using Obdevan.Gab.Common.Extends;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.CustomerData;
using static BatchClient.Forms_Sign.PrintRecord;
using BatchClient.ImporteRecord;
using ZenveRex;
using NLog;
using Org.BouncyCastle.Crypto.Digests;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// Holds the state of one file's run: the reader, the analyzer, the result lists, the error
    /// results and the running totals are all filled by Analysis.
    /// </summary>
    class TransferConsole
    {

        /// <summary>
        /// When a unit setting needed by the current row is empty, Analysis shows one of these
        /// warnings and stops its row loop; this applies to these first three messages and the last
        /// one.
        /// </summary>
        private static readonly string fillBankNumberMsg = "源文件包含跨行数据，请在单位信息管理中填写单位的本行行号，再进行格式转换操作。";

        private static readonly string fillProxyAccountNameMsg
            = "源文件包含跨行数据，请在单位信息管理中填写单位的代理业务账户名称，" +
                                              "再进行格式转换操作。";
        private static readonly string fillProxyTypeMsg
            = "源文件包含工行数据，请在单位信息管理中填写单位的代理业务种类，" +
                                              "再进行格式转换操作。";

        /// <summary>
        /// The {0} placeholder is filled with the reader's FileFilter.
        /// </summary>
        private static readonly string notMatchConfigFileTypeMsg = "您选择的不是{0}文件！";

        private static readonly string invalidDataAreaMsg = "数据区域无效，请重新设置开始位置和笔数的信息！";

        private static readonly string fileDataAlterMsg = "文件信息已被更改，解析失败！";

        private static readonly string fillBankNumberMsg080 = "请在单位信息管理中填写单位的本行行号，再进行格式转换操作。";

        private readonly UnitInfo currentUnit;
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This ID is copied into the analyzer before each row. The value "2" also affects
        /// two-other detection and the SM3 check. The value "5" affects two-other detection, the
        /// bank number check, how OBDEVAN rows are routed and how totals are gathered.
        /// </summary>
        public string SelectedTemplateID { get { return mSelectedTemplateID; } set { mSelectedTemplateID = value; } }
        private string mSelectedTemplateID = string.Empty;
        private RecordInput input;
        private RecordAnalyzer analyzer;
        /// <summary>
        /// obdevanList receives checked, unchecked or personalized customers from OBDEVAN rows.
        /// otherList receives OtherCustomer objects and twoOtherList receives TwoOtherCustomer
        /// objects, and both can be fed from either bank branch.
        /// </summary>
        private ArrayList obdevanList = new ArrayList();
        private ArrayList otherList = new ArrayList();
        private ArrayList twoOtherList = new ArrayList();

        public ArrayList ObdevanList { get { return obdevanList; } }
        public ArrayList OtherList { get { return otherList; } }
        public ArrayList TwoOtherList { get { return twoOtherList; } }

        private string fileName;
        private bool isCheckName;
        private bool isTwoOther;
        /// <summary>
        /// This field is not assigned in this class, so its value comes from outside before
        /// Analysis reads it.
        /// </summary>
        public bool isSimple;
        /// <summary>
        /// These counts and sums are accumulated from the F2-formatted amounts of accepted rows
        /// only, and they are handed to gather at the end of Analysis.
        /// </summary>
        private int obdevanCount;
        private int otherCount;
        private decimal obdevanSum;
        private decimal otherSum;

        public bool IsTwoOther
        {
            get { return isTwoOther; }
        }

        public bool IsSimple
        {
            get { return isSimple; }

        }

        internal GatherInfo Gather { get { return gather; } set { gather = value; } }

        private GatherInfo gather = new GatherInfo();

        public ResultDataTable ErrorTable
        {
            get { return errorTable; }
        }

        public List<int> ErrorLines
        {
            get { return errorLines; }
        }

        /// <summary>
        /// InitializeBar and PerformStep check this for null before using it.
        /// </summary>
        private ProgressBar prcBar;
        private ResultDataTable errorTable = new ResultDataTable();
        /// <summary>
        /// Each failure message adds its own entry, so a row with two messages appears here twice.
        /// </summary>
        private List<int> errorLines = new List<int>();

        /// <summary>
        /// isCheckTaskName is true for Excel and DBF and false for both text formats. It goes to
        /// the analyzer together with the name-check flag. The chosen reader's FileFilter and
        /// OpenFile are used later by Analysis.
        /// </summary>
        public TransferConsole(UnitInfo uinfo, string fileName, bool check, ProgressBar bar)
        {
            this.fileName = fileName;
            this.prcBar = bar;
            this.currentUnit = uinfo;
            this.isCheckName = check;
            bool isCheckTaskName = true;
            switch (uinfo.Formats.FileType)
            {
                case FileFormatType.EXCEL:
                    this.input = new ExcelInput(uinfo);
                    break;
                case FileFormatType.RangeTXT:
                    this.input = new RangeTxtInput(uinfo);
                    isCheckTaskName = false;
                    break;
                case FileFormatType.FixedTXT:
                    this.input = new FixedTxtInput(uinfo);
                    isCheckTaskName = false;
                    break;
                case FileFormatType.DBF:
                    this.input = new DBFInput(uinfo);
                    isCheckTaskName = true;
                    break;
            }
            analyzer = new RecordAnalyzer(uinfo, fileName, check,isCheckTaskName);
        }

        /// <summary>
        /// The bar counts from 0 to total in steps of one. Every row that is processed advances it
        /// once through PerformStep, whether the row is accepted, rejected or zero-filtered.
        /// </summary>
        void InitializeBar(int total)
        {
            if (prcBar != null)
            {
                prcBar.Maximum = total;
                prcBar.Minimum = 0;
                prcBar.Value = 0;
                prcBar.Step = 1;
            }
        }

        void PerformStep()
        {
            if (prcBar != null)
                prcBar.PerformStep();
        }
        /// <summary>
        /// 所有类型的文件均在预览前经过此方法，检验数据文件和模板的开始行笔数是否匹配等
        /// </summary>
        public bool Analysis(ref string excelSheetName, string templateName)
        {
            // The file's existence and its extension match are checked before the file is opened.
            // Each failure warns and returns false without touching the lists.
            if (!System.IO.File.Exists(this.fileName))
            {
                SimpleMessageBox.Warn(fileName + "不存在！");
                return false;
            }
            if (!analyzer.IsFileTypeMatch(fileName, input.FileFilter))
            {
                SimpleMessageBox.Warn(string.Format(notMatchConfigFileTypeMsg, input.FileFilter));
                return false;
            }
            try
            {
                input.OpenFile(this.fileName);
            }
            catch (Exception e)
            {
                SimpleMessageBox.Warn("打开文件错误，请选择正确的文件");
                log.Error(e);
                return false;
            }
            // With several sheets the user picks one, and an empty choice leaves the reader on its
            // current sheet. With one sheet, that sheet's name is returned through the ref
            // parameter. With none, the parameter is left as it was passed.
            if (currentUnit.Formats.FileType == FileFormatType.EXCEL)
            {
                string[] sheets = ((ExcelInput)input).GetSheetsName();
                if (sheets.Length > 1)//excel中只有一张工作表时，excelSheetName为第一张表sheets[0]
                {
                    excelSheetName = ShowForm.ShowSelectNameForm(sheets);
                    if (excelSheetName.Length > 0)
                        ((ExcelInput)input).SetSheetByName(excelSheetName);
                }
                else if (sheets.Length == 1)
                {
                    excelSheetName = sheets[0];
                }
            }
            prcBar.Parent.Refresh();
            int end = GetDataEndRow();
            // For example, StartRow 3 and end 12 give a total of 10. A total that is not positive
            // means the configured area has no rows, so the file is closed before returning false.
            int total = end - currentUnit.Formats.StartRow + 1;
            // 设置进度条
            if (total > 0)
                InitializeBar(total);
            else
            {
                SimpleMessageBox.Warn(invalidDataAreaMsg);
                input.CloseFile();
                return false;
            }

            // Only rows that reach a conversion are numbered, so rejected and zero-filtered rows
            // do not use up a number.
            int recordNumber = 1;
            int begin = currentUnit.Formats.StartRow;
            // 如果是加解密测试数据文件（jjdfx.dbf）的话，要先对整个数据文件做SM3校验
            if (analyzer.IsFileTypeMatch(fileName, "jjdfx") && 
                mSelectedTemplateID.Equals("2"))
            {
                if (!checkFileDataAlterBySM3(begin, end))
                {
                    SimpleMessageBox.Warn(fileDataAlterMsg);
                    input.CloseFile();
                    return false;
                }
            }

            bool isFinished = false;
            // Both pre-scans move the reader's position, which does no harm because the loop below
            // calls GotoLine for every row.
            bool isContainOther = PreviewIsContainOther(begin, end);
            // By operator precedence this reads as (flag and (any other-bank row or template "2"))
            // or (flag and template "5"). As a result, nothing here sets isTwoOther unless
            // AppSetting.IsTwoOtherFlag is on.
            if (AppSetting.IsTwoOtherFlag &&
                (isContainOther || mSelectedTemplateID.Equals("2"))
                || AppSetting.IsTwoOtherFlag && mSelectedTemplateID.Equals("5"))
            {
                isTwoOther = true;
            }
            for (; begin <= end; begin++)
            {
                input.GotoLine(begin);
                bool result = false;
                try
                {
                    // A false CheckLine, or an empty record below, counts as the natural end of
                    // the data. The bar is filled, and isFinished lets the method still return
                    // true.
                    result = input.CheckLine();
                    if (!result)
                    {
                        isFinished = true;
                        prcBar.Value = prcBar.Maximum;
                        break;
                    }
                }
                catch (AnalysisException e)
                {
                    SimpleMessageBox.Warn("第" + begin + "行" + "发生错误: " + e.Message);
                    input.CloseFile();
                    return false;
                }

                Record record = input.ReadRecord();
                if (record.IsEmpty())
                {
                    isFinished = true;
                    prcBar.Value = prcBar.Maximum;
                    break;
                }
                record.Summary = string.Empty;
                //对电子凭证上传过程中生成的退票明细文本文件进行转换，需要将名字前的所有空格去掉
                if (record.Name.Length > 0)
                {
                    // This runs only when the first character is Chinese. In that case every ASCII
                    // and full-width space anywhere in the name is removed, not only the leading
                    // ones, so "张 三" becomes "张三".
                    if (Judger.IsChinese(record.Name[0].ToString()))
                    {
                        record.Name = record.Name.Replace(" ", string.Empty);
                        record.Name = record.Name.Replace("\u3000", string.Empty);
                    }
                }

                analyzer.SelectedTemplateID = mSelectedTemplateID;
                List<string> failureInfo;
                // A rejected row adds one error row and one ErrorLines entry per failure message,
                // advances the bar and is then skipped. Rejections alone never make Analysis
                // return false.
                if (!analyzer.Analysis(begin, record, this.isTwoOther, this.isSimple, out failureInfo))
                {
                    foreach (string info in failureInfo)
                    {
                        DataRow row = errorTable.NewRow();
                        row[0] = begin;
                        row[1] = record.Name;
                        row[2] = info;
                        errorTable.Rows.Add(row);
                        errorLines.Add(begin);
                    }
                    PerformStep();
                    continue;
                }

                if (!"".Equals(record.AccNum))
                {
                    // For these two named templates a non-empty AccNum is appended to the account;
                    // for example, Account "A100" with AccNum "3" gives "A100-3".
                    if ("批量代发业务简化模板".Equals(templateName) || "代收付通用模板".Equals(templateName))
                    {
                        record.Account = record.Account + "-" + record.AccNum;
                    }
                }

                // When the format asks for it, zero amounts are dropped before formatting, and the
                // row still advances the bar.
                if (currentUnit.Formats.IsFilterZero && Judger.IsZeroAmount(record.Amount))
                {
                    PerformStep();
                    continue;
                }
                // The amount is normalised to two decimals using the current culture, so "100"
                // becomes "100.00" and "12.3" becomes "12.30". The sums below parse this formatted
                // text.
                record.Amount = decimal.Parse(record.Amount).ToString("F2");

                if (record.IsOBDEVAN)
                {
                    // These unit checks run before the row is counted. A break here leaves begin
                    // within range and isFinished false, so Analysis returns false and no totals
                    // reach gather.
                    if (mSelectedTemplateID.Equals("5") && !isSimple &&
                        string.IsNullOrEmpty(currentUnit.BankNumber))
                    {
                        SimpleMessageBox.Warn(fillBankNumberMsg080);
                        break;
                    }
                    if (string.IsNullOrEmpty(currentUnit.AgentTp))
                    {
                        SimpleMessageBox.Warn(fillProxyTypeMsg);
                        break;
                    }
                    obdevanSum += decimal.Parse(record.Amount, System.Globalization.NumberStyles.Number);
                    obdevanCount++;
                    // The order of the branches matters. The simplified case is tested before the
                    // personalized one, and that before the template "5" split, so only templates
                    // other than "5" reach the checked or unchecked choice.
                    if (isSimple || AppConstant.TransferTemplate.SelectedIndex == 6) // 6简化模板
                    {
                        TwoOtherCustomer customer = record.ConvertToTwoOtherCustomer(recordNumber);//简化模板对工行用其他家行的格式处理
                        twoOtherList.Add(customer);
                    }
                    else if (AppConstant.TransferTemplate.SelectedIndex == 4 || (AppConstant.Is19_9Found && !"080".Equals(currentUnit.AgentTp)))//个性化模板
                    {
                        PersonalizedInfoCustomer customer = record.ConvertToPersonalizedInfoCustomer(recordNumber, isCheckName);
                        obdevanList.Add(customer);
                    }
                    else if (!mSelectedTemplateID.Equals("5"))
                    {
                        if (isCheckName)
                        {
                            OBDEVANCustomChecked customer = record.ConvertToCustomerChecked(recordNumber);
                            obdevanList.Add(customer);
                        }
                        else
                        {
                            OBDEVANCustomUnChecked customer = record.ConvertToCustomerUnChecked(recordNumber);
                            obdevanList.Add(customer);
                        }
                    }
                    else
                    {
                        // Under template "5", OBDEVAN rows are converted like other-bank rows, and
                        // isTwoOther decides which customer type is used.
                        if (!isTwoOther)
                        {
                            OtherCustomer customer = record.ConvertToOtherCustomer(recordNumber);
                            otherList.Add(customer);
                        }
                        else
                        {
                            TwoOtherCustomer customer = record.ConvertToTwoOtherCustomer(recordNumber);
                            twoOtherList.Add(customer);
                        }
                    }
                }
                else
                {
                    // Other-bank rows need both the bank number and the proxy account name. If
                    // either is missing, the loop stops the same way as in the OBDEVAN branch.
                    if (string.IsNullOrEmpty(currentUnit.BankNumber))
                    {
                        SimpleMessageBox.Warn(fillBankNumberMsg);
                        break;
                    }
                    if (string.IsNullOrEmpty(currentUnit.ProxyAccountName))
                    {
                        SimpleMessageBox.Warn(fillProxyAccountNameMsg);
                        break;
                    }
                    otherSum += decimal.Parse(record.Amount, System.Globalization.NumberStyles.Number);
                    otherCount++;
                    // Here isTwoOther is tested before the simplified case, the reverse of the
                    // OBDEVAN branch, although both paths produce a TwoOtherCustomer.
                    if (isTwoOther)
                    {
                        TwoOtherCustomer customer = record.ConvertToTwoOtherCustomer(recordNumber);
                        twoOtherList.Add(customer);
                    }
                    else if (isSimple || AppConstant.TransferTemplate.SelectedIndex == 6) // 6简化模板
                    {
                        TwoOtherCustomer customer = record.ConvertToTwoOtherCustomer(recordNumber);
                        twoOtherList.Add(customer);
                    }
                    else
                    {
                        OtherCustomer customer = record.ConvertToOtherCustomer(recordNumber);
                        otherList.Add(customer);
                    }
                }
                PerformStep();
                recordNumber++;
            }
            input.CloseFile();
            // begin stays within range only when the loop was left by a unit-setting break,
            // because both end-of-data breaks set isFinished.
            if (begin <= end && !isFinished) return false;
            // Template "5" without the simplified flag totals through CountSpecSumValue in yuan;
            // every other case uses SetValue with the unit taken from the format.
            if (mSelectedTemplateID.Equals("5") && !isSimple)
            {
                this.gather.CountSpecSumValue(obdevanSum, otherSum, obdevanCount, 
                    otherCount, AmountUnit.YUAN);
            }
            else
            {
                this.gather.SetValue(obdevanSum, otherSum, obdevanCount, otherCount,
                    currentUnit.Formats.Unit);
            }
            return true;
        }

        /// <summary>
        /// Empties the customer lists and the error results; the counts, sums and gather are not
        /// reset here.
        /// </summary>
        public void Clear()
        {
            this.obdevanList.Clear();
            this.OtherList.Clear();
            this.twoOtherList.Clear();
            errorLines.Clear();
            errorTable.Clear();
        }

        /// <summary>
        /// A DataCount of -1 takes the end row from the line count reported by the input.
        /// </summary>
        private int GetDataEndRow()
        {
            // For example, StartRow 3 and DataCount 10 give an end row of 12. StartRow 2 with
            // DataCount 65536 is handled like -1, so with StartRow 2 and a reported count of 50
            // the end row is 51.
            if (currentUnit.Formats.DataCount != -1)//DataCount为-1时代表 :全文件
            {
                if (currentUnit.Formats.StartRow == 2 && currentUnit.Formats.DataCount == 65536)//by新建模板给的全excel最大行
                {
                    return currentUnit.Formats.StartRow + input.GetDataLineCount() - 1;
                }
                else
                    return currentUnit.Formats.StartRow + currentUnit.Formats.DataCount - 1;
            }
            else
                return currentUnit.Formats.StartRow + input.GetDataLineCount() - 1;
        }

        /// <summary>
        /// Scans the data area once before the main pass and reports whether any row is flagged as
        /// another bank. An invalid line or an AnalysisException ends the scan with what was found
        /// so far, so other-bank rows after a malformed row are not seen.
        /// </summary>
        private bool PreviewIsContainOther(int begin, int end)
        {
            bool result = false;
            for (; begin <= end; begin++)
            {
                input.GotoLine(begin);

                try
                {
                    if (!input.CheckLine())
                        return result;
                }
                catch (AnalysisException)
                {
                    return result;
                }

                Record record = input.ReadRecord();

                // An empty record ends the scan, just as it ends the main loop.
                if (record.IsEmpty())
                    break;

                if (record.Bankf == AppConstant.BankFlag.Other)
                {
                    result = true;
                    // When AppConstant.Is19_9Found is set, the scan stops at the first other-bank
                    // row; otherwise it keeps going to the end even after finding one.
                    if (AppConstant.Is19_9Found)
                        break;
                }

            }
            return result;
        }

        // 如果是加解密测试数据文件（jjdfx.dbf）的话，预览时要先对整个数据文件做SM3校验
        private bool checkFileDataAlterBySM3(int begin, int end)
        {
            // 校验数据字段值
            string fileHead = input.GetValue(1, 17, 0);
            // An empty header value fails the check before any row is read.
            if (fileHead == "")
            {
                return false;
            }
            string verifyStr = "";
            // Rows are read the same way as in the main loop. An invalid line or an
            // AnalysisException fails the whole check, while an empty record ends it normally.
            for (; begin <= end; begin++)
            {
                input.GotoLine(begin);
                try
                {
                    if (!input.CheckLine())
                        return false;
                }
                catch (AnalysisException)
                {
                    return false;
                }
                Record record = input.ReadRecord();
                if (record.IsEmpty())
                    break;
                else
                {
                    // Each row adds its account followed by the amount times 100 as text; for
                    // example, account "A100" with amount "12.5" adds "A1001250".
                    double amount = double.Parse(record.Amount) * 100.0;
                    string amt = amount.ToString();
                    verifyStr += record.Account + amt;
                }
            }
            byte[] tagBytes = new byte[32];
            // The joined text is encoded with Encoding.Default. Its 32-byte SM3 digest is turned
            // into a string by ByteToStr16 and compared with the header value using ordinal,
            // case-sensitive string equality.
            byte[] srcStrBytes = Encoding.Default.GetBytes(verifyStr);
            // 进行SM3摘要
            SM3Digest sm3Digest = new SM3Digest();
            sm3Digest.BlockUpdate(srcStrBytes, 0, srcStrBytes.Length);
            sm3Digest.DoFinal(tagBytes, 0);
            string str16 = sm3Digest.ByteToStr16(tagBytes);
            // 校验数据字段值
            if (str16 == fileHead)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
