using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using Obdevan.Gab.Common.Presser;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Utility;
using NLog;
using Stockpile.Common;
using Stockpile.Common.Generate;
using Stockpile.Common.Import;

namespace Stockpile.SZRMB
{
    /// <summary>
    /// Single shared controller. It keeps the reader, import system and parent form of the current
    /// transfer between DoTransfer and the progress dialog callbacks, so only one transfer can run
    /// at a time.
    /// </summary>
    class SZRMBController
    {
        private static SZRMBController _instance;
        
        private ImportReader _importReader;
        private ImportSystem _importSys;
        private Form _parentForm = null;    //父窗体

        NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private SZRMBController()
        {
        }

        /// <summary>
        /// 操作控制器单件
        /// </summary>
        public static SZRMBController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SZRMBController();
                }
                return _instance;
            }
        }
       
        public DataTable DoTransfer(string excelFilePath, Form form)
        {
            _parentForm = form;

            #region 获取源文件中的总记录数
            // This reader is opened only to list the sheets and is then closed. GetSheetLines and
            // ImportSystem reuse the same instance afterwards.
            _importReader = new ImportReader(excelFilePath, 4);
            _importReader.Begin();
            List<string> lstSheet = new List<string>(_importReader.excelReader.GetSheetsName());
            _importReader.Close();
            uint totalLines;
            // The empty-file check runs only for a single-sheet file. A count of 1 or less is
            // treated as nothing to convert. Multi-sheet files are counted per sheet through
            // GetSheetLines.
            if (lstSheet.Count == 1)
            {
                totalLines = Convert.ToUInt32(_importReader.TotalLines);
                if (totalLines <= 1)
                {
                    ClientMessageBox.Info("选择的文件中没有记录可供转换。");
                    return null;
                }
            }
            #endregion
            #region 显示转换进度
            //显示导入进度的窗口
            ImportProgress dlg = new ImportProgress(lstSheet);
            // The progress dialog drives the import by calling back into RunImport and
            // GetSheetLines. DialogResult.OK is what lets the conversion continue.
            dlg.batchImport += new ImportProgress.BatchImport(this.RunImport);

            _importSys = new ImportSystem(_importReader);

            _importSys.ReadingRecord += new EventHandler<RecordEventArgs>(dlg.ShowImportProgress);
            dlg.getExcelLines += new ImportProgress.GetExcelLines(this.GetSheetLines);
            DialogResult di = dlg.ShowDialog();
            // Returns focus to the calling form after the modal dialog closes.
            _parentForm.Activate();
            #endregion

            if (di != DialogResult.OK)
                return null;

            return TransferReport(excelFilePath);
        }

        /// <summary>
        /// 执行导入批量数据
        /// </summary>
        private void RunImport()
        {
            _importSys.Read();       //读出记录，并检查
        }
        /// <summary>
        /// 获取Sheet表的行数
        /// </summary>
        /// <param name="strSheetName">Sheet表名</param>
        /// <returns>文本行数</returns>
        private uint GetSheetLines(string strSheetName)
        {
            // Side effect: this switches the shared reader to the given sheet, and later reads use
            // that sheet.
            _importReader.sheetName = strSheetName;
            return Convert.ToUInt32(_importReader.TotalLines);
        }

        /// <summary>
        /// 转换报告
        /// </summary>
        DataTable TransferReport(string excelFilePath)
        {
            // Any row error rejects the whole file. The report is shown and null is returned, so
            // no send file is produced.
            if (_importSys.ErrorTable.Count > 0)
            {
                //显示导入结果报告    
                ResultForm dlg = new ResultForm();
                // The error count is read rows minus valid records, e.g. 10 read and 8 valid gives
                // 2 with errors.
                dlg.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。", _importSys.ReadRowCount, _importSys.Records.Count, _importSys.ReadRowCount - _importSys.Records.Count);
                dlg.ResultDetail = _importSys.ErrorTable;
                dlg.SourceFilePath = excelFilePath;
                dlg.ShowDialog(_parentForm);
                dlg.Dispose();
                dlg = null;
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
        /// 生成送银行的文件
        /// </summary>
        /// <param name="agent">代理业务信息</param>
        public void GenerateSendFile(Agent agent, DataTable table, int sendType, string sumCardNo)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = AppEnvironment.GetPersonalWalletSendID(agent.AgentNo);
            // Index 0 gives a .sgn signature file and any other value gives .zip. This must match
            // the presser that PressBuilder builds for the same index.
            sfd.Filter = (sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip");
            if (sfd.ShowDialog() != DialogResult.OK) return;

            SZRMBFileSystem dcfs = new SZRMBFileSystem(agent, table, sumCardNo);
            dcfs.Read();
            dcfs.Summarize();
            string fileNoExt = Path.GetFileNameWithoutExtension(sfd.FileName);
            string dirParam = Path.GetDirectoryName(sfd.FileName);
            // The plaintext is written as a .txt file beside the chosen name and then pressed.
            dcfs.FileName = Path.Combine(dirParam, fileNoExt + ".txt");
            if (dcfs.Write() > 0)
            {
                if (PressFile(dcfs.FileName, true, sendType))
                {
                    string msg = "已成功生成送银行文件，共{0}笔。";
                    // The reported count is one less than Records.Count, e.g. 11 records show 10
                    // items.
                    ClientMessageBox.Info(string.Format(msg, dcfs.Records.Count - 1));
                    if (File.Exists(dcfs.FileName))
                    {
                        string dir = Path.GetDirectoryName(dcfs.FileName);
                        string subname = Path.GetFileNameWithoutExtension(dcfs.FileName);
                        string ext = Path.GetExtension(dcfs.FileName);
                        // On success a renamed plaintext copy is kept and overwrites any earlier
                        // copy. The .txt itself is deleted below whether or not pressing
                        // succeeded.
                        string newpathname = Path.Combine(dir, string.Format("{0}__(明文文件，不上传银行){1}", subname, ext));
                        File.Copy(dcfs.FileName, newpathname, true);
                    }
                }
                if (File.Exists(dcfs.FileName))
                    File.Delete(dcfs.FileName);
            }
        }

        /// <summary>
        /// 加密或数字签名文件
        /// </summary>
        /// <param name="file">加密或数字签名的文件</param>
        /// <param name="isFirst">是否第一次</param>
        /// <param name="sendType">加密或数字签名类型</param>
        /// <returns>加密或数字签名是否成功</returns>
        bool PressFile(string file, bool isFirst, int sendType)
        {
            // isFirst allows exactly one registration repair and retry. A second failure of the
            // same kind falls through to the warning and log.
            IPresser presser = new PressBuilder().BuildPresser(sendType);
            PressResult pe = presser.Press(file, string.Empty);
            if (pe.State == PressResultState.Success)
            {
                return true;
            }
            else if (pe.State == PressResultState.Cancel)
            {
                return false;
            }
            else if (pe.State == PressResultState.InitSgnFailed)
            {
                if (isFirst)
                {
                    RegService.RegSgn();
                    if (sendType == 0)
                    {
                        // Shown only for signing, because the user has to enter the serial number
                        // again on the retry.
                        ClientMessageBox.Info("签名初始化失败，已修复，请再输入一次凭证号(序列号)");
                    }
                    return PressFile(file, false, sendType);
                }
            }
            else if (pe.State == PressResultState.InitZipFailed)
            {
                if (isFirst)
                {
                    RegService.RegZip();
                    return PressFile(file, false, sendType);
                }
            }
            // A cancel returns false quietly. Every other failure gets a message and a log entry.
            string errLog = PressResultService.Get(pe);
            if (!string.IsNullOrEmpty(errLog))
            {
                ClientMessageBox.Warn(errLog);
            }
            log.Error(pe.Exception);
            return false;
        }

        /// <summary>
        /// 回写
        /// </summary>
        /// <param name="srcFile">源文件</param>
        /// <param name="returnFile">返传加密文件</param>
        /// <param name="isDecrypt">是否已解密</param>
        /// <param name="errorCodeList">错误码列表</param>
        /// <param name="backgroundWorker">进度条</param>
        /// <param name="e">事件</param>
        public void DoWriteBack(string srcFile, string returnFile, bool isDecrypt, 
                                System.Collections.SortedList errorCodeList, 
                                System.ComponentModel.BackgroundWorker backgroundWorker, 
                                System.ComponentModel.DoWorkEventArgs e)
        {
            string newreturnFile = returnFile;
            // A return file that is already decrypted is used as it is. Otherwise it is decoded to
            // a sibling file, which is deleted again if decoding fails.
            if (!isDecrypt)
            {
                #region 对返传文件解密
                string subname = Path.GetFileNameWithoutExtension(returnFile);
                string dir = Path.GetDirectoryName(returnFile);
                string dstfile = Path.Combine(dir, subname + "__(已解密的明文文件).txt");
                try
                {
                    Base64.Decrypt(returnFile, dstfile);
                    newreturnFile = dstfile;
                }
                catch (Exception)
                {
                    File.Delete(dstfile);
                    e.Result = "返传文件解密失败，请确认返传文件是否已解密。";
                    return;
                }
                #endregion
            }
            // Progress steps: 1000 after decoding, 4000 after parsing, then up to 10000 once every
            // row is written.
            backgroundWorker.ReportProgress(1000);

            System.Collections.SortedList sortedList = AnalyzeReturnFile(newreturnFile);
            backgroundWorker.ReportProgress(4000);
            if (sortedList.Count == 0)
            {
                e.Result = "选择的银行返传文件没有有效的记录，请确认该文件是否是个人钱包批量业务的返传文件。";
                return;
            }

            int srcCount = GetSrcCount(srcFile);
            // Results are written back by position, not by serial number, so the counts must match
            // exactly.
            if (sortedList.Count != srcCount)
            {
                e.Result = "返传文件与源文件记录数不一致，请确认。";
                sortedList.Clear();
                return;
            }

            ExcelEditor excelEditor = new ExcelEditor(srcFile);
            // SortedList orders records by ascending serial number. The i-th record goes to sheet
            // row i + 2, columns 5 to 7.
            for(int i=0;i<sortedList.Count; i++)
            {
                byte[] rs = (byte[])sortedList.GetByIndex(i);
                string status = SZRMBReturnReader.GetStatus(rs);
                #region 回写
                excelEditor.WriteData(GetStatusDesp(status, errorCodeList), i + 2, 5);
                excelEditor.WriteData(SZRMBReturnReader.GetRealDealAmt(rs), i + 2, 6);
                excelEditor.WriteData(SZRMBReturnReader.GetDealDate(rs), i + 2, 7);
                #endregion

                // Example: with 100 records, the last one gives 4000 + 30000 * 100 / 500 = 10000,
                // using integer division.
                backgroundWorker.ReportProgress(4000 + 30000 * (i + 1) / (5 * sortedList.Count));
            }
            excelEditor.Save();
            sortedList.Clear();
            e.Result = "已成功回写完毕。";
        }

        /// <summary>
        /// 解析银行返传文件
        /// </summary>
        /// <param name="returnFile">银行返传文件</param>
        /// <returns>从小到大排序的返传记录集</returns>
        System.Collections.SortedList AnalyzeReturnFile(string returnFile)
        {
            System.Collections.SortedList returnList = new System.Collections.SortedList();
            StreamReader sr = new StreamReader(returnFile, Encoding.GetEncoding("gb18030"));
            string line;
            // Reading stops at end of file or at the first blank line, and anything after that
            // line is ignored.
            while ((line = sr.ReadLine()) != null && line.Trim().Length > 0)
            {
                byte[] rs = Encoding.GetEncoding("gb18030").GetBytes(line);
                // Length is measured in gb18030 bytes, so multi-byte characters count more than
                // once. Only 303-byte non-summary lines are detail records.
                if (rs.Length == 303 && !SZRMBReturnReader.IsSumRecord(rs))
                {
                    int serialNo = SZRMBReturnReader.ReadSerialNo(rs); //序号
                    // For a duplicate serial number, only the first line is kept.
                    if (returnList.IndexOfKey(serialNo) < 0)    //没有同一序号的记录
                    {
                        returnList.Add(serialNo, rs);
                    }
                } 
            }
            sr.Close();
            return returnList;
        }

        /// <summary>
        /// 获取源文件中的记录数
        /// </summary>
        /// <param name="srcFile">源文件</param>
        /// <returns>源文件中的记录数</returns>
        int GetSrcCount(string srcFile)
        {
            ImportReader ir = new ImportReader(srcFile, 4);
            ir.Begin();
            int ret = ir.GetRealCount();
            ir.Close();
            return ret;
        }


        /// <summary>
        /// 获取状态描述
        /// </summary>
        /// <param name="errorCode">出错代码</param>
        /// <param name="list">出错代码列表</param>
        /// <returns>状态描述</returns>
        string GetStatusDesp(string errorCode, System.Collections.SortedList list)
        {
            try
            {
                // Normalises the code so it matches the list keys, e.g. "0012" becomes "12" and
                // "1,234" becomes "1234". A code that cannot be parsed is returned unchanged.
                errorCode = int.Parse(errorCode, System.Globalization.NumberStyles.Number).ToString("G");
            }
            catch (Exception)
            {
                return errorCode;
            }

            if (list.ContainsKey(errorCode))
            {
                return (string)list[errorCode];
            }
            // An unknown code is shown as its normalised number.
            return errorCode;
        }
    }
}
