/*
 * Drives the accounting-management batch business for one of three record types. It checks
 * agreement numbers and types through AgentDocumentChecker. It turns a record table into a send
 * file plus a printable plain-text copy, and it imports records through ImportWorker. The business
 * type fixed in the constructor flows into both the send-file system and the import worker. Import
 * copies MethodVer and FileName into its worker, so they must be set before it runs.
 */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement
{
	using System;
    using System.Data;
    using System.Windows.Forms;

    using Obdevan.Telralin.BatchClient.Common;
    using Obdevan.Telralin.BatchClient.Common.Presser;
    using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing;
    using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending;
    using NLog;
    

	/// <summary>
	/// 内部类记录控制器
	/// </summary>
	internal class RecordsController
    {
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 委托协议的业务类型
        /// </summary>
        private FundsTrusteeshipBusinessType type = FundsTrusteeshipBusinessType.AccountingGathering;

        /// <summary>
        /// 记录控制器
        /// </summary>
        /// <param name="type">业务类型（支取、缴款）、（归集、付款）</param>
        public RecordsController(FundsTrusteeshipBusinessType type)
        {
            // Only the three accounting types are accepted; SpecialFundOpeningAccount and
            // ACIFundBathMaintain throw, so an instance never carries them.
            if (type != FundsTrusteeshipBusinessType.AccountingGathering
                && type != FundsTrusteeshipBusinessType.AccountingPayment
                && type != FundsTrusteeshipBusinessType.AccountingWithDraw)
            {
                throw new ArgumentException("not allow type");
            }

            this.type = type;
            // These defaults are what Import hands to ImportWorker unless a caller overwrites the
            // public fields after construction.
            this.MethodVer = "OLD";
            this.FileName = string.Empty;
        }

        /// <summary>
        /// 获取或设置导入方法的版本
        /// </summary>
        public string MethodVer;

        /// <summary>
        /// 获取或设置文件名称
        /// </summary>
        public string FileName;

        /// <summary>
        /// 检查委托协议编号是否合格
        /// </summary>
        /// <param name="agentNo">委托协议编号</param>
        /// <returns>结果为null则没有错误；否则为错误内容</returns>
        public string CheckAgentNumber(string agentNo)
        {
            return AgentDocumentChecker.CheckAgentNumber(agentNo);
        }

        /// <summary>
        /// 检查委托协议类型是否合格
        /// </summary>
        /// <param name="type">委托协议类型：1-资金托管2-资金结算管理</param>
        /// <returns>结果为null则没有错误；否则为错误内容</returns>
        public string CheckAgentType(string type)
        {
            return AgentDocumentChecker.CheckAgentType(type);
        }

        /// <summary>
        /// 生成文件。
        /// </summary>
        /// <param name="agent">委托协议文件对象。</param>
        /// <param name="table">记录数据对象。</param>
        /// <param name="sendType">压缩类型，0-签名，1-压缩。</param>
        /// <returns>结果为ok则操作成功，否则失败。</returns>
        public ActionResult GenerateSendFile(AgentDocument agent, DataTable table, int sendType)
        {
            ActionResult result = new ActionResult();

            SaveFileDialog dlg = new SaveFileDialog();
            // The enum value doubles as the integer flag, so AccountingPayment passes 2 and
            // AccountingWithDraw passes 3, its implicit value after 2.
            var fs = new AccountingManagementFileSystem(agent, table, (int)this.type, this.type);
            // Summarize builds its trailer from the current record count and running total, so it
            // follows Read and precedes Write. All of this runs before the dialog, so a cancel
            // still costs the conversion.
            fs.Read();
            fs.Summarize();
            dlg.FileName = AppEnvironment.GetSendID(agent.AGENTNO);
            dlg.Filter = sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return result; // cancel
            }

            // Only the chosen folder and base name are kept: for D:\send\A1.zip the text file
            // becomes D:\send\A1.txt and the plain copy D:\send\A1__(…).txt in the same folder.
            string fileName = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
            string dirName = System.IO.Path.GetDirectoryName(dlg.FileName);
            
            fs.FileName = System.IO.Path.Combine(dirName, fileName + ".txt");
            // When Write returns zero or less, nothing is pressed, copied or deleted, and the
            // result goes back untouched.
            if (fs.Write() > 0)
            {
                // sendType picks the presser: 0 signs and 1 compresses, matching the filter
                // offered in the dialog.
                IPresser presser = new PressBuilder().BuildPresser(sendType);
                PressResult pr = presser.Press(fs.FileName);

                // Cancel is neither reported as an error nor marked successful, so the result
                // stays not-OK with an empty message and no printable copy is made.
                if (pr.Error != PressError.None && pr.Error != PressError.Cancel)
                {
                    result.Message = pr.Message;
                }
                else if (pr.Error == PressError.None)
                {
                    result.IsOK = true;

                    // 明文文件无法上传银行，故无法检查，客户经理在打印完业务递交材料后要记得删除
                    string formatPlainName = "{0}__(明文文件仅供打印，不上传银行).txt";
                    string plainName = System.IO.Path.Combine(dirName, string.Format(formatPlainName, fileName));
                    // The copy overwrites any existing file of that name and is made only when
                    // pressing reported no error.
                    System.IO.File.Copy(fs.FileName, plainName, true);
                }

                // The intermediate .txt is removed whatever the press outcome, so its contents
                // survive only in the plain copy made on success.
                if (System.IO.File.Exists(fs.FileName))
                {
                    System.IO.File.Delete(fs.FileName);
                }
            }

            return result;
        }

        /// <summary>
        /// 导入记录数据
        /// </summary>
        /// <param name="originalTable">原记录数据表</param>
        /// <returns>操作结果</returns>
        public ActionResult Import(DataTable originalTable)
        {
            ActionResult act = new ActionResult();
            try
            {
                ImportWorker worker = new ImportWorker(originalTable, this.type);
                worker.MethodVer = this.MethodVer;
                worker.FileName = this.FileName;
                worker.Import();
            }
            catch (Exception ex)
            {
                // Every exception is logged as a warning and becomes a failed result, so Import
                // never throws to its caller. A CellsException with code FileNotOpen gets a fixed
                // prompt to choose a correct file; any other exception passes on its own message.
                log.Warn(ex);
                act = new ActionResult();
                act.IsOK = false;
                var cellsEx = ex as Gab.Common.Excel.Cells.CellsException;
                if (cellsEx != null && cellsEx.Code == Gab.Common.Excel.Cells.ExceptionType.FileNotOpen)
                {
                    act.Message = "打开文件错误，请选择正确的文件";
                }
                else
                {
                    act.Message = ex.Message;
                }

                return act;
            }

            return act;
        }
    }
}
