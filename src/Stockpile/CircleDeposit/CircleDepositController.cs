using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using NLog;
using Obdevan.Gab.Common.Utility;
using Stockpile.Common.Import;
using Stockpile.Common.Generate;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Presser;
using System.Collections;

namespace Stockpile.CircleDeposit
{
    /// <summary>
    /// 批量圈存功能处理类
    /// </summary>
    class CircleDepositController
    {
        private static CircleDepositController _instance;
        private ImportReader _importReader;
        private ImportSystem _importSys;
        private Form _parentForm;
        private Logger log = LogManager.GetCurrentClassLogger();

        private CircleDepositController() { }

        public static CircleDepositController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CircleDepositController();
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
        /// <param name="agentType">代理业务种类(批量圈存/批量撤消圈存)</param>
        public DataTable DoTransfer(string excelFilePath, Form form, string agentType)
        {
            _parentForm = form;
            _importReader = new ImportReader(excelFilePath, 4);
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
            importPrgs.batchImport += new Stockpile.Common.Import.ImportProgress.BatchImport(RunImport);
            _importSys = new ImportSystem(_importReader, agentType);
            _importSys.ReadingRecord += new EventHandler<RecordEventArgs>(importPrgs.ShowImportProgress);
            importPrgs.getExcelLines += new Stockpile.Common.Import.ImportProgress.GetExcelLines(GetSheetLines);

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
        /// 获取工表格行数
        /// </summary>
        /// <param name="strSheetName"></param>
        /// <returns></returns>
        private uint GetSheetLines(String strSheetName)
        {
            _importReader.sheetName = strSheetName;
            return Convert.ToUInt32(_importReader.TotalLines);
        }

        /// <summary>
        /// 处理转换结果
        /// </summary>
        /// <param name="excelFilePath"></param>
        /// <returns></returns>
        private DataTable TransferReport(String excelFilePath)
        {

            if (_importSys.ErrorTable.Count > 0)
            {
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。", _importSys.ReadRowCount, (_importSys.Records.Count), (_importSys.ReadRowCount - _importSys.Records.Count));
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
        #endregion


        #region 生成送银行文件

        /// <summary>
        /// 生成银行送盘文件
        /// </summary>
        /// <param name="agent"></param>
        /// <param name="table"></param>
        /// <param name="sendType">送盘文件签名类型</param>
        public void GenerateSendFile(Agent agent, DataTable table,int sendType, string cardNo)
        {
            SaveFileDialog fileSave = new SaveFileDialog();
            fileSave.FileName = AppEnvironment.GetSendID(agent.AgentNo);
            fileSave.Filter = sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";

            if (fileSave.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            CircleDepositFileSystem fileSys = new CircleDepositFileSystem(agent, table, cardNo);
            fileSys.Read();
            fileSys.Summarize();
            string fileName = Path.GetFileNameWithoutExtension(fileSave.FileName);
            string dir = Path.GetDirectoryName(fileSave.FileName);
            fileSys.FileName = Path.Combine(dir, fileName + ".txt");
            if (fileSys.Write() > 0)
            {
                if (PressFile(fileSys.FileName, true, sendType))
                {
                    string message = "已成功生成送银行文件，共{0}笔。";
                    ClientMessageBox.Info(string.Format(message, fileSys.Records.Count - 1));
                    if (File.Exists(fileSys.FileName))
                    {
                        string fileDir = Path.GetDirectoryName(fileSys.FileName);
                        string srcName = Path.GetFileNameWithoutExtension(fileSys.FileName);
                        string fileExt = Path.GetExtension(fileSys.FileName);
                        string destFileName = Path.Combine(fileDir, string.Format("{0}__(明文文件，不上传银行){1}", srcName, fileExt));
           
                        File.Copy(fileSys.FileName, destFileName, true);
                    }
                }
                if (File.Exists(fileSys.FileName))
                {
                    File.Delete(fileSys.FileName);
                }
            }
        }

        /// <summary>
        /// 对送盘文件进行签名或压缩
        /// </summary>
        /// <param name="file">源文件</param>
        /// <param name="isFirst">是否第一次</param>
        /// <param name="sendType">签名文件类型</param>
        /// <returns></returns>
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

        #region 回盘回写功能

        /// <summary>
        /// 回盘回写处理
        /// </summary>
        /// <param name="srcFile"></param>
        /// <param name="returnFile"></param>
        /// <param name="isDecrypt"></param>
        /// <param name="errorCodeList"></param>
        public void DoWriteBack(string srcFile, string returnFile, Boolean isDecrypt, SortedList errorCodeList, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
        {
            string tmpFile = returnFile;
            // file named with "__(已解密的明文文件).txt". That file stays on disk after success; on
            if (!isDecrypt)
            {
                string srcName = Path.GetFileNameWithoutExtension(returnFile);
                string fileDir = Path.GetDirectoryName(returnFile);
                string destFile = Path.Combine(fileDir, srcName + "__(已解密的明文文件).txt");
                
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
                e.Result = "选择的银行返传文件没有有效的记录，请确认该文件是否是批量圈存的返传文件。";
                return;
            }
            int srcCount = GetSrcCount(srcFile);
            if (returnList.Count != srcCount)
            {
                e.Result = "返传文件与源文件记录数不一致，请确认。";
                returnList.Clear();
                return;
            }

            ExcelEditor editor = new ExcelEditor(srcFile);
            // 按序号从小到大依次回写到第2行起的第5至7列
            for (int i = 0; i < returnList.Count; i++)
            {
                byte[] returnData = (byte[])returnList.GetByIndex(i);
                string returnStatus = CircleDepositReturnReader.GetStatus(returnData);
                editor.WriteData(GetStatusDesp(returnStatus, errorCodeList), i + 2, 5);                                   //处理结果
                editor.WriteData(CircleDepositReturnReader.GetRealDealAmt(returnData), i + 2, 6);                         //实际圈存金额
                editor.WriteData(CircleDepositReturnReader.GetDealDate(returnData), i + 2, 7);                            //交易日期
                backgroundWorker.ReportProgress(4000 + (30000 * (i + 1) / (5 * returnList.Count)));
            }
            editor.Save();
            returnList.Clear();

            e.Result = "已成功回写完毕。";
        }

        /// <summary>
        /// 读取返盘文件
        /// </summary>
        /// <param name="returnFile"></param>
        /// <returns></returns>
        private SortedList AnalyzeReturnFile(string returnFile)
        {
            SortedList list = new SortedList();
            StreamReader reader = new StreamReader(returnFile, Encoding.GetEncoding("gb18030"));
            string line;
            while ((line = reader.ReadLine()) != null && line.Trim().Length > 0)
            {
                byte[] bytes = Encoding.GetEncoding("gb18030").GetBytes(line);

                if (bytes.Length == 226 && !CircleDepositReturnReader.IsSumRecord(bytes))
                {
                    int serialNo = CircleDepositReturnReader.ReadSerialNo(bytes);
                    if (list.IndexOfKey(serialNo) < 0)
                    {
                        list.Add(serialNo, bytes);
                    }
                }
            }
            if (reader != null) { reader.Close(); }
            return list;
        }
        
        /// <summary>
        /// 获取源文件记录数
        /// </summary>
        /// <param name="srcFile"></param>
        /// <returns></returns>
        private int GetSrcCount(string srcFile)
        {
            ImportReader reader = new ImportReader(srcFile, 4);
            reader.Begin();
            int totalLines = reader.GetRealCount();
            reader.Close();
            return totalLines;
        }

        /// <summary>
        /// 根据错误码获取错误描述
        /// </summary>
        /// <param name="errorCode"></param>
        /// <param name="list"></param>
        /// <returns></returns>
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
            if (list.ContainsKey(errorCode))
            {
                return (string)list[errorCode];
            }
            return errorCode;
        }

        #endregion
    }
}
