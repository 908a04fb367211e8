/*
 * Drives a batch account-opening workflow in a Windows Forms client. It checks form inputs against
 * rules loaded from an XML file, imports records from an Excel workbook behind a modal progress
 * dialog, and writes them to a text file that is pressed into a .sgn or .zip output. It later
 * writes each record's result from a returned file back into the source workbook. The one shared
 * instance keeps the rule config, the Excel reader and the import system between calls, so the
 * progress callbacks and the report depend on DoTransfer having set them first. Most failures
 * surface as message boxes or as the background worker's result text rather than as exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Gab.Common.Check;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using Obdevan.Gab.Common.Presser;
using Obdevan.Gab.Common.Utility;
using Stockpile.Common;
using Stockpile.Common.Generate;
using Stockpile.Common.Import;

namespace Stockpile.Open
{
    class StockpileOpenController
    {
        /// <summary>
        /// Created lazily by Instance on first access and reused for every later call.
        /// </summary>
        static StockpileOpenController _instance;

        NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reset to true before each check run and cleared by InvalidHandle, so CheckInput reports
        /// false as soon as any rule fails.
        /// </summary>
        bool _isValid;

        /// <summary>
        /// Maps each rule ID to the control it was checked against, so InvalidHandle can move focus
        /// to the offending field.
        /// </summary>
        Dictionary<string, Control> _ctrlDict;

        /// <summary>
        /// Loaded once and cached; it is set back to null when loading fails so the next check
        /// retries the load.
        /// </summary>
        CheckerXmlMapManager _xmlConfig;

        ImportReader _importReader;

        ImportSystem _importSys;

        Form _parentForm;

        StockpileOpenController()
        {

        }

        public static StockpileOpenController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new StockpileOpenController();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Any exception from loading the config or pairing controls with rules is shown as a
        /// warning and reported as invalid rather than thrown.
        /// </summary>
        public bool CheckInput(Control[] ctrls)
        {
            try
            {
                _isValid = true;
                BatchCheck(ctrls);

                return _isValid;
            }
            catch (Exception e)
            {
                ClientMessageBox.Warn(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Called by the checker once per failed rule: it shows the rule's message, focuses that
        /// rule's control and marks the whole run invalid.
        /// </summary>
        private void InvalidHandle(object sender, CheckerEventArgs e)
        {
            e.Handle = false;

            ClientMessageBox.Info(e.ErrorInfo);
            _ctrlDict[e.ID].Focus();

            _isValid = false;
        }

        /// <summary>
        /// Controls are paired with rules purely by position, so ctrls must hold at least as many
        /// entries, in the same order as the rule list. A shorter array throws, and a duplicate
        /// rule ID makes Dictionary.Add throw; CheckInput catches both.
        /// </summary>
        void BatchCheck(Control[] ctrls)
        {
            if (_xmlConfig == null)
            {
                _xmlConfig = new CheckerXmlMapManager();
                if (!_xmlConfig.LoadFromXml(ConstantInfo.StockpileOpenCheckPath))
                {
                    _xmlConfig = null;
                    throw new Exception(string.Format("Load {0} error.", ConstantInfo.StockpileOpenCheckPath));
                }
            }

            CheckerHandle checker = new CheckerHandle();
            checker.CheckerInfo = _xmlConfig.Config;
            checker.CheckErrorHandler += new EventHandler<CheckerEventArgs>(InvalidHandle);

            Dictionary<string, string> dict = new Dictionary<string, string>();

            _ctrlDict = new Dictionary<string, Control>();

            int i = 0;
            foreach (RuleCheckInfoMap item in _xmlConfig.Config.RuleCheckInfoMapList)
            {
                _ctrlDict.Add(item.ID, ctrls[i]);
                // Values are trimmed before checking, so input that is only whitespace reaches the
                // rules as an empty string.
                dict.Add(item.ID, ctrls[i].Text.Trim());
                i++;
            }

            checker.BatchCheck(dict);
        }

        public DataTable DoTransfer(string excelFilePath, Form form)
        {
            _parentForm = form;

            // The reader is opened only to list sheet names and is closed again. The same object
            // is kept and later handed to ImportSystem and GetSheetLines.
            _importReader = new ImportReader(excelFilePath, 7);
            _importReader.Begin();

            List<string> sheetNameList = new List<string>(_importReader.excelReader.GetSheetsName());

            _importReader.Close();

            // The empty-file check runs only for a single-sheet workbook: a total of one line or
            // none stops here. Workbooks with several sheets go straight to the progress dialog.
            if (sheetNameList.Count == 1)
            {
                uint length = Convert.ToUInt32(_importReader.TotalLines);
                if (length <= 1)
                {
                    ClientMessageBox.Info("选择的文件中没有记录可供转换。");
                    return null;
                }
            }


            // The dialog drives the import itself: it calls RunImport through batchImport and asks
            // GetSheetLines for each sheet's size. ImportSystem's ReadingRecord events update its
            // progress display.
            ImportProgress form_progress = new ImportProgress(sheetNameList);
            form_progress.batchImport += new ImportProgress.BatchImport(RunImport);

            _importSys = new ImportSystem(_importReader);

            _importSys.ReadingRecord += new EventHandler<Obdevan.Gab.Common.RecordUtilities.RecordEventArgs>(form_progress.ShowImportProgress);
            form_progress.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);

            DialogResult result = form_progress.ShowDialog();
            _parentForm.Activate();

            if (result != DialogResult.OK)
            {
                return null;
            }

            // The report is built only when the dialog closes with OK; any other result discards
            // the import.
            return TransferReport(excelFilePath);

        }

        private void RunImport()
        {
            _importSys.Read();
        }

        /// <summary>
        /// Switches the shared reader to the named sheet as a side effect, so the next read works
        /// on that sheet.
        /// </summary>
        private uint GetSheetLines(string strSheetName)
        {
            _importReader.sheetName = strSheetName;
            uint length = Convert.ToUInt32(_importReader.TotalLines);

            return length;
        }

        /// <summary>
        /// Any row error wins over valid rows. For example, 10 rows read with 7 valid shows a
        /// summary of 10, 7 correct and 3 wrong, then returns null so nothing is transferred.
        /// </summary>
        private DataTable TransferReport(string excelFilePath)
        {
            if (_importSys.ErrorTable.Count > 0)
            {
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。",
                    _importSys.ReadRowCount, _importSys.Records.Count, _importSys.ReadRowCount - _importSys.Records.Count);

                resultForm.ResultDetail = _importSys.ErrorTable;
                resultForm.SourceFilePath = excelFilePath;

                resultForm.ShowDialog(_parentForm);
                resultForm.Dispose();
                resultForm = null;

                return null;
            }

            if (_importSys.Records.Count <= 0 && _importSys.ErrorTable.Count >= 0)
            {
                ClientMessageBox.Info("选择的文件中没有有效的记录可供转换。");
                return null;
            }

            return _importSys.Records;
        }

        /// <summary>
        /// Send type 0 offers a .sgn target and any other value offers .zip. The chosen name only
        /// fixes the folder and base name, because the plaintext is written as a .txt file beside
        /// it.
        /// </summary>
        public void GenerateSendFile(Agent agent, DataTable table, int sendType)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.FileName = AppEnvironment.GetSendID(agent.AgentNo);
            saveDialog.Filter = (sendType == 0) ? "签名文件|*.sgn" : "压缩文件|*.zip";

            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            StockpileOpenFileSystem ioSystem = new StockpileOpenFileSystem(agent, table);

            ioSystem.Read();
            ioSystem.Summarize();

            string file_name = Path.GetFileNameWithoutExtension(saveDialog.FileName);
            string file_dir = Path.GetDirectoryName(saveDialog.FileName);

            ioSystem.FileName = Path.Combine(file_dir, file_name + ".txt");

            // Pressing happens only when Write returns more than zero. The .txt is then always
            // deleted, whether or not pressing succeeded.
            if (ioSystem.Write() > 0)
            {
                if (PressFile(ioSystem.FileName, true, sendType))
                {
                    String str = "已成功生成送银行文件，共{0}笔。";
                    // The count shown is Records.Count minus one.
                    ClientMessageBox.Info(String.Format(str, ioSystem.Records.Count - 1));

                    if (File.Exists(ioSystem.FileName))
                    {
                        string mingWenFileDir = Path.GetDirectoryName(ioSystem.FileName);
                        string mingWenFileName = Path.GetFileNameWithoutExtension(ioSystem.FileName);
                        string mingWenFileExt = Path.GetExtension(ioSystem.FileName);

                        // A copy of the plaintext is kept under the same base name with a suffix
                        // added, so deleting the .txt below does not lose it.
                        string mingWenFilePath = Path.Combine(mingWenFileDir, string.Format("{0}__(明文文件，不上传银行){1}", mingWenFileName, mingWenFileExt));

                        File.Copy(ioSystem.FileName, mingWenFilePath, true);
                    }
                }

                if (File.Exists(ioSystem.FileName))
                {
                    File.Delete(ioSystem.FileName);
                }
            }
        }

        /// <summary>
        /// Tries at most twice. On a first signing or zip init failure it re-registers that
        /// component and calls itself once with isFirst false. A second init failure, or any other
        /// state, falls through to the error message and a log entry.
        /// </summary>
        private bool PressFile(string file, bool isFirst, int sendType)
        {
            PressBuilder builder = new PressBuilder();
            IPresser presser = builder.BuildPresser(sendType);
            PressResult result = presser.Press(file, string.Empty);

            if (result.State == PressResultState.Success)
            {
                return true;
            }

            if (result.State == PressResultState.Cancel)
            {
                return false;
            }

            if (result.State == PressResultState.InitSgnFailed)
            {
                if (isFirst)
                {
                    RegService.RegSgn();

                    if (sendType == 0)
                    {
                        ClientMessageBox.Info("签名初始化失败，已修复，请再输入一次凭证号(序列号)");
                    }

                    return PressFile(file, false, sendType);
                }
            }

            if (result.State == PressResultState.InitZipFailed)
            {
                if (isFirst)
                {
                    RegService.RegZip();
                    return PressFile(file, false, sendType);
                }
            }

            string errorMsg = PressResultService.Get(result);

            if (!string.IsNullOrEmpty(errorMsg))
            {
                ClientMessageBox.Warn(errorMsg);
            }

            log.Error(result.Exception);
            return false;
        }

        /// <summary>
        /// Runs on a BackgroundWorker and returns its outcome only through e.Result. Progress is
        /// reported as 1000 after decryption, 4000 after parsing, and then rises to 10000 across
        /// the write-back loop.
        /// </summary>
        public void DoWriteBack(string srcFile, string returnFile, SortedList errorCodeList, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
        {
            string fileName_returnFile = returnFile;

            // 返传文件解密
            string file_name = Path.GetFileNameWithoutExtension(returnFile);
            string file_dir = Path.GetDirectoryName(returnFile);
            string mingWenFilePath = Path.Combine(file_dir, file_name + "__(已解密的明文文件).txt");
            // If decryption throws, the partial output is deleted and the original return file is
            // parsed as is.
            try
            {
                Base64.Decrypt(returnFile, mingWenFilePath);
                fileName_returnFile = mingWenFilePath;
            }
            catch (Exception)
            {
                File.Delete(mingWenFilePath);
            }

            backgroundWorker.ReportProgress(1000);

            // 分析银行返传文件
            SortedList returnRecordList = null;
            try
            {
                returnRecordList = AnalyzeReturnFile(fileName_returnFile);
            }
            catch (Exception)
            {
                e.Result = "银行返传文件有异常，回写操作失败。";

                if (returnRecordList != null && returnRecordList.Count > 0)
                {
                    returnRecordList.Clear();
                }
                return;
            }

            backgroundWorker.ReportProgress(4000);

            if (returnRecordList.Count == 0)
            {
                e.Result = "选择的银行返传文件没有有效的记录，请确认该文件是否是积存金批量开户的返传文件。";
                return;
            }

            // 校验返传文件是否和源文件匹配（是否拆分）
            int returnFileCount = returnRecordList.Count;
            int srcFileCount = GetSrcCount(srcFile);
            // The return file must hold exactly as many distinct records as the source workbook
            // counts; otherwise nothing is written.
            if (returnFileCount != srcFileCount)
            {
                e.Result = "返传文件与源文件记录数不一致，请确认。";
                returnRecordList.Clear();
                return;
            }

            // 回写
            ExcelEditor excelEditor = new ExcelEditor(srcFile);
            // The SortedList is ordered by serial number, so the record with the i-th smallest
            // serial goes to sheet row i + 2. Its status text, account and date go to columns 8, 9
            // and 10.
            for (int i = 0; i < returnRecordList.Count; i++)
            {
                byte[] arr = (byte[])returnRecordList[returnRecordList.GetKey(i)];

                string status = StockpileOpenReturnReader.GetStatus(arr);
                excelEditor.WriteData(GetStatusDesp(status, errorCodeList), i + 2, 8);
                excelEditor.WriteData(StockpileOpenReturnReader.GetStockpileAccount(arr), i + 2, 9);
                excelEditor.WriteData(StockpileOpenReturnReader.GetBusiDate(arr), i + 2, 10);

                // Integer arithmetic gives 4000 + 6000 × (i + 1) / count. With 200 records, the
                // 100th step reports 4000 + 6000 × 100 / 200 = 7000.
                backgroundWorker.ReportProgress(4000 + (30000 / 5) * (i + 1) / returnRecordList.Count);
            }

            excelEditor.Save();

            returnRecordList.Clear();

            e.Result = "已成功回写完毕。";
        }

        private SortedList AnalyzeReturnFile(string returnFile)
        {
            SortedList returnRecordList = new SortedList();

            StreamReader sr = new StreamReader(returnFile, Encoding.GetEncoding("gb18030"));

            string line = string.Empty;
            // Reading stops at the first empty or whitespace-only line, even if more lines follow
            // it.
            while ((line = sr.ReadLine()) != null && line.Trim().Length > 0)
            {
                // Each line is re-encoded in GB18030 so the fixed-width field readers work on byte
                // offsets rather than characters.
                byte[] arr = Encoding.GetEncoding("gb18030").GetBytes(line);

                // Lines that are not exactly 314 bytes and summary records are skipped. For a
                // repeated serial number only the first line is kept.
                if (arr.Length == 314)
                {
                    if (!StockpileOpenReturnReader.IsSumRecord(arr))
                    {
                        int key = StockpileOpenReturnReader.ReadSerialNo(arr);
                        if (returnRecordList.IndexOfKey(key) < 0)
                        {
                            returnRecordList.Add(key, arr);
                        }
                    }
                }
            }

            if (sr != null)
            {
                sr.Close();
            }

            return returnRecordList;
        }

        private int GetSrcCount(string srcFile)
        {
            ImportReader excelReader = new ImportReader(srcFile, 7);
            excelReader.Begin();
            int realCount = excelReader.GetRealCount();
            excelReader.Close();

            return realCount;
        }

        /// <summary>
        /// Normalizes the code before lookup, so "0012" becomes "12" and matches a key of "12".
        /// Unparseable codes come back unchanged, and a parsed code with no entry in the list comes
        /// back in its normalized form.
        /// </summary>
        private string GetStatusDesp(string errorCode, SortedList list)
        {
            try
            {
                errorCode = int.Parse(errorCode, NumberStyles.Number).ToString("G");
            }
            catch (Exception)
            {
                return errorCode;
            }

            if (list.ContainsKey(errorCode))
            {
                return (string)list[errorCode];
            }
            else
            {
                return errorCode;
            }
        }
    }
}
