using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using NLog;
using Obdevan.Gab.Common.Utility;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Presser;
using Stockpile.Common.Import;
using Stockpile.Common.Generate;

namespace Stockpile.SSJM
{
    /// <summary>
    /// 税收居民身份信息补录功能处理类：批量转换(源文件→送银行文件)及回盘回写
    /// </summary>
    class SSJMController
    {
        private static SSJMController _instance;
        private ImportReader _importReader;
        private ImportSystem _importSys;
        private Form _parentForm;
        private Logger log = LogManager.GetCurrentClassLogger();

        private SSJMController() { }

        public static SSJMController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SSJMController();
                }
                return _instance;
            }
        }

        #region 业务转换为银行送盘
        /// <summary>
        /// 执行业务转换，将excel文件转换为银行送盘文件
        /// </summary>
        /// <param name="excelFilePath">源excel文件路径</param>
        /// <param name="form">父窗口</param>
        public DataTable DoTransfer(string excelFilePath, Form form)
        {
            _parentForm = form;
            _importReader = new ImportReader(excelFilePath, 19);
            _importReader.Begin();
            List<string> sheetNameList = new List<string>(_importReader.excelReader.GetSheetsName());
            _importReader.Close();

            if (sheetNameList.Count == 1)
            {
                uint iRowCount = Convert.ToUInt32(_importReader.TotalLines);
                if (iRowCount <= 1)
                {
                    ClientMessageBox.Info("选择的文件中没有记录可供转换。");
                    return null;
                }
            }

            ImportProgress importPrgs = new ImportProgress(sheetNameList);
            importPrgs.batchImport += new ImportProgress.BatchImport(RunImport);
            _importSys = new ImportSystem(_importReader);
            _importSys.ReadingRecord += new EventHandler<RecordEventArgs>(importPrgs.ShowImportProgress);
            importPrgs.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);

            DialogResult result = importPrgs.ShowDialog();
            _parentForm.Activate();
            if (result != DialogResult.OK)
            {
                //用户终止操作
                return null;
            }
            return TransferReport(excelFilePath);
        }

        /// <summary>
        /// 执行转换
        /// </summary>
        private void RunImport()
        {
            _importSys.Read();
        }

        /// <summary>
        /// 获取工表格行数(并选定该工作表)
        /// </summary>
        private uint GetSheetLines(String strSheetName)
        {
            _importReader.sheetName = strSheetName;
            return Convert.ToUInt32(_importReader.TotalLines);
        }

        /// <summary>
        /// 处理转换结果：有一行错误即显示错误明细，不生成文件
        /// </summary>
        private DataTable TransferReport(String excelFilePath)
        {
            if (_importSys.ErrorTable.Count > 0)
            {
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。", _importSys.ReadRowCount, _importSys.Records.Count, _importSys.ReadRowCount - _importSys.Records.Count);
                resultForm.ResultDetail = _importSys.ErrorTable;
                resultForm.SourceFilePath = excelFilePath;
                resultForm.ShowDialog(_parentForm);
                resultForm.Dispose();
                return null;
            }
            if (_importSys.Records.Count <= 0)
            {
                ClientMessageBox.Info("选择的文件中没有有效的记录可供转换。");
                return null;
            }
            return _importSys.Records;
        }
        #endregion

        #region 生成送银行文件

        /// <summary>
        /// 生成银行送盘文件
        /// </summary>
        /// <param name="sendType">送盘文件签名类型：0 签名，其他 压缩</param>
        public void GenerateSendFile(Agent agent, DataTable table, int sendType)
        {
            SaveFileDialog fileSave = new SaveFileDialog();
            fileSave.FileName = AppEnvironment.GetSendID(agent.AgentNo);
            fileSave.Filter = sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";

            if (fileSave.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = Path.Combine(Path.GetDirectoryName(fileSave.FileName), Path.GetFileNameWithoutExtension(fileSave.FileName) + ".txt");
            int count = WriteSendFile(agent, table, fileName);
            if (count > 0)
            {
                if (PressFile(fileName, true, sendType))
                {
                    ClientMessageBox.Info(string.Format("已成功生成送银行文件，共{0}笔。", count));
                    string destFileName = Path.Combine(Path.GetDirectoryName(fileName), string.Format("{0}__(明文文件，不上传银行){1}", Path.GetFileNameWithoutExtension(fileName), Path.GetExtension(fileName)));
                    File.Copy(fileName, destFileName, true);
                }
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// 写送银行的明文文件(明细记录及汇总记录)，返回明细笔数
        /// </summary>
        public int WriteSendFile(Agent agent, DataTable table, string fileName)
        {
            SSJMFileSystem fileSys = new SSJMFileSystem(agent, table);
            fileSys.Read();
            fileSys.Summarize();
            fileSys.FileName = fileName;
            return fileSys.Write() - 1;
        }

        /// <summary>
        /// 对送盘文件进行签名或压缩
        /// </summary>
        private Boolean PressFile(String file, Boolean isFirst, int sendType)
        {
            IPresser presser = new PressBuilder().BuildPresser(sendType);
            PressResult result = presser.Press(file, String.Empty);
            if (result.State == PressResultState.Success)
            {
                return true;
            }
            else if (result.State == PressResultState.Cancel)
            {
                return false;
            }
            else if (result.State == PressResultState.InitSgnFailed)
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
            else if (result.State == PressResultState.InitZipFailed)
            {
                if (isFirst)
                {
                    RegService.RegZip();
                    return PressFile(file, false, sendType);
                }
            }

            String errLog = PressResultService.Get(result);
            if (!String.IsNullOrEmpty(errLog))
            {
                ClientMessageBox.Warn(errLog);
            }
            log.Error(result.Exception);
            return false;
        }

        #endregion

        #region 回盘回写

        /// <summary>
        /// 回盘回写：把银行返传文件中每笔的处理结果写回源文件
        /// </summary>
        public void DoWriteBack(string srcFile, string returnFile, Boolean isDecrypt, SortedList errorCodeList, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
        {
            string tmpFile = returnFile;
            if (!isDecrypt)
            {
                string destFile = Path.Combine(Path.GetDirectoryName(returnFile), Path.GetFileNameWithoutExtension(returnFile) + "__(已解密的明文文件).txt");
                try
                {
                    Base64.Decrypt(returnFile, destFile);
                    tmpFile = destFile;
                }
                catch (Exception)
                {
                    File.Delete(destFile);
                    e.Result = "返传文件解密失败，请确认返传文件是否已解密。";
                    return;
                }
            }
            backgroundWorker.ReportProgress(1000);

            SortedList returnList = AnalyzeReturnFile(tmpFile);
            backgroundWorker.ReportProgress(4000);
            if (returnList.Count == 0)
            {
                e.Result = "选择的银行返传文件没有有效的记录，请确认该文件是否是税收居民身份信息补录的返传文件。";
                return;
            }
            // Records are paired with source rows by serial number order, so the counts must match.
            if (returnList.Count != GetSrcCount(srcFile))
            {
                e.Result = "返传文件与源文件记录数不一致，请确认。";
                return;
            }

            ExcelEditor editor = new ExcelEditor(srcFile);
            for (int i = 0; i < returnList.Count; i++)
            {
                byte[] returnData = (byte[])returnList.GetByIndex(i);
                editor.WriteData(GetStatusDesp(SSJMReturnReader.GetStatus(returnData), errorCodeList), i + 2, 20);  //处理结果
                editor.WriteData(SSJMReturnReader.GetClientInfo(returnData), i + 2, 21);                            //客户编号
                backgroundWorker.ReportProgress(4000 + (30000 * (i + 1) / (5 * returnList.Count)));
            }
            editor.Save();
            editor.Close();

            e.Result = "已成功回写完毕。";
        }

        /// <summary>
        /// 读取返盘文件：明细记录按序号排序
        /// </summary>
        private SortedList AnalyzeReturnFile(string returnFile)
        {
            SortedList list = new SortedList();
            Encoding encoding = Encoding.GetEncoding("gb18030");
            using (StreamReader reader = new StreamReader(returnFile, encoding))
            {
                string line;
                while ((line = reader.ReadLine()) != null && line.Trim().Length > 0)
                {
                    byte[] bytes = encoding.GetBytes(line);
                    if (bytes.Length == SSJMReturnReader.Return_Len && !SSJMReturnReader.IsSumRecord(bytes))
                    {
                        int serialNo = SSJMReturnReader.ReadSerialNo(bytes);
                        if (list.IndexOfKey(serialNo) < 0)
                        {
                            list.Add(serialNo, bytes);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获取源文件记录数
        /// </summary>
        private int GetSrcCount(string srcFile)
        {
            ImportReader reader = new ImportReader(srcFile, 19);
            reader.Begin();
            int totalLines = reader.GetRealCount();
            reader.Close();
            return totalLines;
        }

        /// <summary>
        /// 根据错误码获取错误描述("0012"与表中的"12"对应)
        /// </summary>
        private string GetStatusDesp(string errorCode, SortedList list)
        {
            try
            {
                errorCode = int.Parse(errorCode, System.Globalization.NumberStyles.Number).ToString("G");
            }
            catch (Exception)
            {
                return errorCode;
            }
            if (list != null && list.ContainsKey(errorCode))
            {
                return (string)list[errorCode];
            }
            return errorCode;
        }

        #endregion
    }
}
