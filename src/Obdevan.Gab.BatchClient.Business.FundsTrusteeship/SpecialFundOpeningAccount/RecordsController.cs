/*
 * Handles special fund account opening records: it checks agent fields, writes a send file and
 * imports a spreadsheet into the records table. GenerateSendFile writes the table to a plain text
 * file beside the chosen path, signs or compresses it according to sendType, keeps a print copy on
 * success and then removes the plain file. Import hands the table to ImportWorker and turns any
 * exception into a failed ActionResult. MethodVer and FileName are passed to ImportWorker
 * unchanged.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Gab.Common.RecordUtilities;
using NLog;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount
{
    /// <summary>
    /// 专项基金开户管理记录控制器。
    /// </summary>
    internal class RecordsController
    {
        public string MethodVer = "OLD";
        public string FileName = string.Empty;

        private Logger log = LogManager.GetCurrentClassLogger();

        #region Public Method

        public string CheckAgentNumber(string agentNo)
        {
            return AgentDocumentChecker.CheckAgentNumber(agentNo);
        }

        public string CheckAgentType(string type)
        {
            return AgentDocumentChecker.CheckAgentType(type);
        }
        public ActionResult GenerateSendFile(AgentDocument agent, DataTable table, int sendType)
        {
            var result = new ActionResult();
            var sd = new SaveFileDialog();
            // The table is read and summarized before the save dialog opens, so this work runs
            // even if the user cancels.
            var sender = new Sending.SpecialFundOpeningAccountFileSystem(agent, table);
            sender.Read();
            sender.Summarize();

            sd.FileName = AppEnvironment.GetSendID(agent.AGENTNO);
            // A sendType of 0 offers a .sgn file; any other value offers .zip, and the same value
            // selects the presser.
            sd.Filter = sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (sd.ShowDialog() != DialogResult.OK) return result;

            var giftName = Path.GetFileNameWithoutExtension(sd.FileName);
            var folder = Path.GetDirectoryName(sd.FileName);
            // The plain text file takes the chosen base name with a .txt extension in the chosen
            // folder, and the presser works from it.
            sender.FileName = Path.Combine(folder, giftName + ".txt");
            if (sender.Write() > 0)
            {
                var presser = new PressBuilder().BuildPresser(sendType);
                PressResult pr = presser.Press(sender.FileName);
                // Cancel sets no message. IsOK stays false and no print copy is made.
                if (pr.Error != PressError.None && pr.Error != PressError.Cancel)
                {
                    result.Message = pr.Message;
                }
                else if(pr.Error == PressError.None)
                {
                    result.IsOK = true;

                    string printFileName = "{0}__(明文文件仅供打印，不上传银行).txt";
                    string printPath = Path.Combine(folder,
                        string.Format(printFileName, giftName));
                    // The print copy overwrites any file of the same name, and it is written only
                    // after a successful press.
                    File.Copy(sender.FileName, printPath, true);
                }
                // The plain file is removed whatever the press outcome, so only the pressed output
                // and the print copy remain.
                if (File.Exists(sender.FileName))
                    File.Delete(sender.FileName);
            }
            return result;
        }
        public ActionResult Import(DataTable originalTable)
        {
            ActionResult actionResult = new ActionResult();
            try
            {
                var worker = new ImportWorker(originalTable, FundsTrusteeshipBusinessType.SpecialFundOpeningAccount);
                // Both settings are copied before Import runs, because the worker reads them only
                // inside Import.
                worker.MethodVer = this.MethodVer;
                worker.FileName = this.FileName;
                worker.Import();
                return new ActionResult();
            }
            catch (Exception e)
            {
                log.Warn(e);
                actionResult = new ActionResult();
                actionResult.IsOK = false;
                // Only a file that cannot be opened gets the fixed prompt. Every other failure passes its own
                // message through.
                if (e is CellsException && ((CellsException)e).Code == ExceptionType.FileNotOpen)
                {
                    actionResult.Message = "打开文件错误，请选择正确的文件";
                }
                else
                {
                    actionResult.Message = e.Message;
                }
                return actionResult;
            }
        }

        #endregion

    }
}
