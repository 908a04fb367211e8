/*
 * Coordinates the batch-maintenance window with its send and import steps. GenerateSendFile builds
 * a file system from the agent and detail table, reads and summarizes it, and asks the user where
 * to save. It then writes a plain .txt beside that choice, hands the .txt to a presser chosen by
 * send type, and removes it. Import copies the MethodVer and FileName fields onto an ImportWorker,
 * so both must be set before calling it, and turns any exception into a failed ActionResult.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.Excel.Cells;
using NLog;
/* *
 * 文档描述：RecordsController 为主窗口和包含的子窗口之间提供协调和共通功能
 * */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain
{
    internal class RecordsController
    {
        /// <summary>
        /// Copied onto the ImportWorker by Import; it stays "OLD" unless the caller changes it
        /// before importing.
        /// </summary>
        public string MethodVer = "OLD";
        public string FileName = String.Empty;
        Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Delegates to AgentDocumentChecker and returns its string unchanged; CheckAgentType does
        /// the same for the agent type.
        /// </summary>
        public string CheckAgentNumber(string agentNo)
        {
            return AgentDocumentChecker.CheckAgentNumber(agentNo);
        }

        public string CheckAgentType(string type)
        {
            return AgentDocumentChecker.CheckAgentType(type);
        }

        /// <summary>
        /// 根据记录生成发送文件
        /// </summary>
        /// <param name="agent">委托方信息</param>
        /// <param name="table">明细数据</param>
        /// <param name="sendType">发送类型（0：普通，1：压缩，2：加密）</param>
        /// <returns>生成结果</returns>
        public ActionResult GenerateSendFile(AgentDocument agent, DataTable table, int sendType)
        {
            ActionResult result = new ActionResult();

            SaveFileDialog dialog = new SaveFileDialog();
            // Reading and summarizing happen before the dialog opens, so this work is done even
            // when the user then cancels.
            ACIFundBathMaintainFileSystem fileSystem = new ACIFundBathMaintainFileSystem(agent, table);
            fileSystem.Read();
            fileSystem.Summarize();

            dialog.FileName = AppEnvironment.GetSendID(agent.AGENTNO);
            // Send type 0 offers a .sgn name; any other value, including 2, offers .zip.
            dialog.Filter = sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return result;
            }

            // 生成 文本文件
            string fileName = Path.GetFileNameWithoutExtension(dialog.FileName);
            string directory = Path.GetDirectoryName(dialog.FileName);

            fileSystem.FileName = Path.Combine(directory, fileName + ".txt");
            // A Write count of zero or less ends here without pressing, returning the result as
            // constructed.
            if (fileSystem.Write() <= 0)
            {
                return result;
            }

            // 根据发送设置进行压缩或加密
            IPresser presser = new PressBuilder().BuildPresser(sendType);
            PressResult r = presser.Press(fileSystem.FileName);
            // Cancel returns without a message. Any other error passes its message to the
            // caller.
            if (r.Error != PressError.None && r.Error != PressError.Cancel)
            {
                result.Message = r.Message;
            }
            else if (r.Error == PressError.None)
            {
                result.IsOK = true;

                //复制一个因为加密而可读的文件，便于打印
                //有时候 银行可能会因为明文文件格式错误而退包
                string clearText = "{0}__(明文文件仅供打印，不上传银行).txt";
                string copyfilenameFull = Path.Combine(directory, string.Format(clearText, fileName));
                // The copy must come before the delete below, because it reads the same .txt.
                System.IO.File.Copy(fileSystem.FileName, copyfilenameFull, true);
            }

            // Runs after success, cancel and error alike, so no plain .txt named after the send
            // file is left behind.
            if (File.Exists(fileSystem.FileName))
            {
                File.Delete(fileSystem.FileName);
            }

            return result;
        }

        /// <summary>
        /// 导入Excel文件
        /// </summary>
        /// <param name="originalTable"></param>
        /// <returns></returns>
        public ActionResult Import(DataTable originalTable)
        {
            try
            {
                var worker = new ImportWorker(originalTable, FundsTrusteeshipBusinessType.ACIFundBathMaintain);
                worker.MethodVer = this.MethodVer;
                worker.FileName = this.FileName;

                worker.Import();
            }
            catch (Exception ex)
            {
                this.log.Warn(ex);
                ActionResult result = new ActionResult();

                result.IsOK = false;
                // FileNotOpen from the Excel layer gets a fixed prompt to pick a proper file;
                // every other exception passes its own message.
                CellsException cell_ex = ex as CellsException;
                if (cell_ex != null && cell_ex.Code == ExceptionType.FileNotOpen)
                {
                    result.Message = "打开文件错误，请选择正确的文件";
                }
                else
                {
                    result.Message = ex.Message;
                }

                return result;
            }

            // On success a fresh ActionResult is returned; IsOK is not set here.
            ActionResult result_1 = new ActionResult();

            return result_1;
        }
    }
}
