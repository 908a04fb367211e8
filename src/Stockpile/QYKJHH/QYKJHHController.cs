using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using NLog;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Presser;
using Stockpile.Common.Import;
using Stockpile.Common.Generate;

namespace Stockpile.QYKJHH
{
    /// <summary>
    /// 企业跨境汇款功能处理类：批量转换(源文件→送银行文件)
    /// </summary>
    class QYKJHHController
    {
        private static QYKJHHController _instance;
        private ImportReader _importReader;
        private ImportSystem _importSys;
        private ImportTotalSystem _totalSys;
        private Form _parentForm;
        private Logger log = LogManager.GetCurrentClassLogger();

        private QYKJHHController() { }

        public static QYKJHHController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QYKJHHController();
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

            // 先读入并检查第一个工作表中的汇款人汇总信息，明细的特殊检查要用到其中的汇款币种
            _totalSys = new ImportTotalSystem(new ImportTotalReader(excelFilePath));
            _totalSys.Read();
            if (_totalSys.ErrorTable.Count > 0 || _totalSys.Records.Count == 0)
            {
                if (_totalSys.ErrorTable.Count == 0)
                {
                    _totalSys.ErrorTable.AddErrorRow(2, "汇总信息列：没有汇款人汇总信息");
                }
                ResultForm resultForm = new ResultForm();
                resultForm.Context = "汇款人汇总信息有错误，具体错误原因请查看明细。";
                resultForm.ResultDetail = _totalSys.ErrorTable;
                resultForm.SourceFilePath = excelFilePath;
                resultForm.ShowDialog(_parentForm);
                resultForm.Dispose();
                return null;
            }
            SpecialCheck.TotalDataTable = _totalSys.Records.Copy();

            // 汇款明细在其后的工作表中
            _importReader = new ImportReader(excelFilePath, 15);
            _importReader.Begin();
            List<string> sheetNameList = new List<string>(_importReader.excelReader.GetSheetsName());
            _importReader.Close();
            sheetNameList.RemoveAt(0);
            if (sheetNameList.Count == 0)
            {
                ClientMessageBox.Info("选择的文件中没有汇款明细可供转换。");
                return null;
            }

            if (sheetNameList.Count == 1)
            {
                _importReader.sheetName = sheetNameList[0];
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
            QYKJHHFileSystem fileSys = new QYKJHHFileSystem(agent, table, (QYKJHHDataSet.QYKJHHTotalRow)_totalSys.Records.Rows[0]);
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

    }
}
