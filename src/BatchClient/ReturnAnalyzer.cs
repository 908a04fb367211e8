/*
 * Checks a source data file against a return file before the return records are used. In order,
 * the return file must pass IsReturnFileType, the source must match the input reader's file
 * filter, the return file must yield at least one record, and the source must have at least as
 * many valid data rows as the return file has records. The constructor picks an input reader for
 * the unit's file type and builds a RecordAnalyzer with an exclusive-open setting. GetLinesCount
 * opens the source through that reader, walks rows from the format's start row to the row given by
 * GetDataEndRow, and closes the reader in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SimpleMessageBox = Obdevan.Gab.Common.Forms.SimpleMessageBox;
using ZenveRex;
using BatchClient.Reader;

using System.Windows.Forms;
using NLog;
using Obdevan.Gab.Common;
using BatchClient.Constant;
using BatchClient.Controller;
using BatchClient.ImporteRecord;

namespace BatchClient
{
    //returnAnalyser实际是对returnFileView界面交织在一起的不同业务逻辑的分离
    class ReturnAnalyzer : Analyzer
    {
        private static readonly string getDataFailedMsg = "获取{0}数据源失败";
        private static readonly string sourceTypeNotMatchMsg = "您选择的回写文件不是{0}文件，与单位管理中的记录不同";
        private static readonly string errorReturnFileMsg = "您选择的返传文件不是TXT文件，请确认！";
        private static readonly string confirmReturnFileMsg = ",请检查返传文件是否正确！";
        private static readonly string countNotMatch = "返传文件与源文件记录数不一致！";
        private static readonly string readFileErrorLog = "读文件{0}第{1}行出错： {2}";
        private static readonly string openFileErrorLog = "打开文件{0}出错：\u3000{1}";

        /// <summary>
        /// 记录日志。
        /// </summary>
        private NLog.Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 交易查询中专用操作类。
        /// </summary>
        private BatchClient.ImporteRecord.RecordInput inputer;

        private RecordAnalyzer analyzer;
        private readonly FileFormat fileFormat;

        public ReturnAnalyzer(UnitInfo uinfo)
            : base(uinfo)
        {
            if(uinfo != null)
            {
                fileFormat = uinfo.Formats;
            }
            // Opening stays exclusive for Excel, DBF and unlisted types; only the two TXT formats
            // turn it off. The value is passed to RecordAnalyzer. For an unlisted file type no
            // input reader is created.
            bool fileOpenByExclusive = true;

            switch (uinfo.Formats.FileType)
            {
                case FileFormatType.EXCEL:
                    inputer = new ExcelInput(uinfo);
                    break;
                case FileFormatType.RangeTXT:
                    inputer = new RangeTxtInput(uinfo);
                    fileOpenByExclusive = false;
                    break;
                case FileFormatType.FixedTXT:
                    inputer = new FixedTxtInput(uinfo);
                    fileOpenByExclusive = false;
                    break;
                case FileFormatType.DBF:
                    inputer = new BatchClient.ImporteRecord.DBFInput(uinfo);
                    fileOpenByExclusive = true;
                    break;
                default:
                    break;
            }

            analyzer = new RecordAnalyzer(uinfo, fileOpenByExclusive);
        }

        /// <summary>
        /// 读取文件的行数，即数据取值范围。
        /// </summary>
        protected int GetLinesCount(string file, ref string sheetName, List<int> errorLines)
        {
            // Counts rows that pass every check and are not skipped as filtered zero amounts.
            int validLines = 0;

            //定义变量，记录可能的错误行。
            int errorLine = 0;

            // errorLine stays 0 until the loop starts. Failures in OpenFile, sheet selection or
            // GetDataEndRow are therefore logged as open errors, and later failures are logged
            // with the row number.
            try
            {
                inputer.OpenFile(file);
                if (fileFormat.FileType == FileFormatType.EXCEL)
                {
                    string[] sheets = ((ExcelInput)inputer).GetSheetsName();
                    // When the requested sheet is absent, the user picks from several sheets, or
                    // the only sheet is used. With no sheets, the name stays unchanged. Because
                    // sheetName is passed by ref, the choice flows back to the caller.
                    if (Array.IndexOf(sheets, sheetName) < 0)
                    {
                        if (sheets.Length > 1)
                        {
                            sheetName = ShowForm.ShowSelectNameForm(sheets);
                        }
                        else if (sheets.Length == 1)
                        {
                            sheetName = sheets[0];
                        }
                    }
                    ((ExcelInput)inputer).SetSheetByName(sheetName);
                }

                int endRow = GetDataEndRow();

                // Rows listed in errorLines are skipped unread and uncounted. The loop ends at the
                // first row that fails CheckLine or has an empty customer account. For example,
                // with rows 2 to 11 and an empty account at row 5, the count is 3.
                for (errorLine = fileFormat.StartRow; errorLine <= endRow; errorLine++)
                {
                    //如果是错误返回记录行则不进行校验
                    if (errorLines != null && errorLines.Contains(errorLine))
                    {
                        continue;
                    }

                    inputer.GotoLine(errorLine);

                    if (!inputer.CheckLine())
                    {
                        break;
                    }

                    if (inputer.GetCustomerAccount().Length == 0) //判断空行的主要依据：客户账号
                    {
                        break;
                    }

                    string value = inputer.GetCustomerAmount();
                    analyzer.CheckAmountValid(value);

                    if (fileFormat.IsFilterZero && Judger.IsZeroAmount(value))
                    {
                        continue;
                    }

                    validLines++;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged as a warning and not rethrown, so the count reached so
                // far is returned. For example, 4 valid rows before a failure returns 4.
                string message;

                if (errorLine > 0)
                {
                    message = string.Format(readFileErrorLog, file, errorLine, ex.Message);
                    log.Warn(message);
                }
                else
                {
                    message = string.Format(openFileErrorLog, file, ex.Message);
                    log.Warn(message);
                }
            }
            finally
            {
                inputer.CloseFile();
            }

            return validLines;
        }

        /// <summary>
        ///  对比源文件与返回文件。
        ///  该方法是文件检测中操作的起始方法，需要的参数是源文件和返传文件，
        ///  流程是：
        ///  对比文件
        ///  判断文件是不是标准的返传文件
        ///  判断文件的内容是不是符合标准.
        /// </summary>
        /// <param name="src">源文件。</param>
        /// <param name="retFile">返传文件。</param>
        /// <returns></returns>
        public SortedList AnalysisSourceAndReturnFile(string src, string retFile, ref string sheetName,
            List<int> errorLines)
        {
            // Each failed check shows a message and returns null, so a null result means the
            // comparison did not pass.
            if (!IsReturnFileType(retFile))
            {
                SimpleMessageBox.Info(errorReturnFileMsg);
                return null;
            }
            string message;

            if (!IsFileTypeMatch(src, inputer.FileFilter))
            {
                message = string.Format(sourceTypeNotMatchMsg, inputer.FileFilter);
                SimpleMessageBox.Warn(message);
                return null;
            }

            ReturnFileReader readerReturner = new ReturnFileReader();
            SortedList listData = readerReturner.Read(retFile);
            if (listData.Count == 0)
            {
                message = string.Format(getDataFailedMsg, retFile) + confirmReturnFileMsg;
                SimpleMessageBox.Warn(message);

                message = string.Format(getDataFailedMsg, retFile);
                log.Warn(message);
                return null;
            }

            int count = listData.Count;
            // This may prompt the user for a sheet and update sheetName.
            int linesCount = GetLinesCount(src, ref sheetName, errorLines);

            // Only a source with fewer valid rows than return records fails. For example, 10
            // records against 12 source rows passes.
            if (linesCount < count)
            {
                SimpleMessageBox.Warn(countNotMatch);
                return null;
            }
            return listData;
        }

        private int GetDataEndRow()
        {
            // A DataCount of -1 takes the reader's own line count, so StartRow 2 with 100 lines
            // ends at row 101. Otherwise the end row is StartRow plus DataCount minus 1. The one
            // exception is StartRow 2 with DataCount 65536, which also uses the reader's count.
            if (fileFormat.DataCount != -1)
            {
                //兼容的临时解决方案，通常情况下，2003的受控打印最大记录数为65536，而2007及其以上版本则为1048576
                if (CurrentUnit.Formats.StartRow == 2 && CurrentUnit.Formats.DataCount == 65536)
                {
                    return CurrentUnit.Formats.StartRow + inputer.GetDataLineCount() - 1;
                }
                return fileFormat.StartRow + fileFormat.DataCount - 1;
            }
            else
            {
                return fileFormat.StartRow + inputer.GetDataLineCount() - 1;
            }
        }
    }
}
