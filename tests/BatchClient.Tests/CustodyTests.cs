using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing;
using Obdevan.Telralin.BatchClient.Common;
using Xunit;
using Excel = Obdevan.Gab.Common.Excel.ExcelEditor;

namespace BatchClient.Tests
{
    /// <summary>
    /// 005 funds custody: record windows, Excel import and the transfer forms, each ending in a zipped
    /// send file and its plain print copy. Each test that zips licenses the zip stand-in itself.
    /// </summary>
    public class CustodyTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "custody-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> messages = new List<string>();
        private DataTable reported;
        private string answer;
        private Action<Form> fillEditing;
        private string hostConfig;
        private byte[] hostConfigBytes;

        // Custody sub-accounts: 19 digits, application code (9th-10th digit) 38 special fund,
        // 37 trustee account; last two digits are the weighted mod-97 check.
        private static readonly string Special = Account("10010203380000001");
        private static readonly string Trustee = Account("10010203370000002");

        public CustodyTests()
        {
            Directory.CreateDirectory(dir);
            // Mono's save dialog opens at the desktop folder and stops on a message box where there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "SendProfile"));
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Template"));
            ProgramFolder.Install("SendProfile/AccountingManagement.xml", "SendProfile/SpecialFundOpeningAccount.xml",
                "SendProfile/ACIFundBathMaintain.xml", "Template/安心账户托管资金批量账务转入处理导入模板.xls",
                "Template/安心账户托管资金批量账务转出处理导入模板.xls", "Template/安心账户托管资金批量账务退回处理导入模板.xls",
                "Template/安心账户托管（专项资金）子账户批量开户导入模板.xls", "Template/安心账户附加控制信息批量维护导入模板.xls");
            // The send ID's day serial lives in the program's exe.config (App.config); the test
            // host's config gets the same two keys while these tests run.
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            if (config.AppSettings.Settings["Date"] == null)
            {
                hostConfig = config.FilePath;
                hostConfigBytes = File.Exists(hostConfig) ? File.ReadAllBytes(hostConfig) : null;
                config.AppSettings.Settings.Add("Date", "");
                config.AppSettings.Settings.Add("Serial", "0");
                config.Save();
            }
        }

        public void Dispose()
        {
            XceedZipLib.XceedZipClass.Licensed = false;
            if (hostConfig != null)
            {
                if (hostConfigBytes != null) File.WriteAllBytes(hostConfig, hostConfigBytes);
                else File.Delete(hostConfig);
            }
            Directory.Delete(dir, true);
        }

        private static string Account(string first17)
        {
            int[] weights = { 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47, 53, 59, 61, 67, 71, 73 };
            int total = 0;
            for (int i = 0; i < 17; i++) total += (first17[i] - '0') * weights[i];
            return first17 + (97 - total % 97).ToString("D2");
        }

        /// <summary>
        /// Runs the action while answering the dialogs it opens: file dialogs get `answer`, the
        /// record editor is filled by `fillEditing`, the error report is kept, message boxes are noted.
        /// </summary>
        private void Run(Action action)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToArray())
                    {
                        if (form is ImportingView) continue;
                        if (form is ResultForm)
                        {
                            reported = ((ResultForm)form).ResultDetail;
                            form.Close();
                        }
                        else if (form is Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.RecordEdittingView)
                        {
                            fillEditing(form);
                        }
                        else if (form.Controls.OfType<Button>().Any(b => b.Text == "Save" || b.Text == "Open"))
                        {
                            form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                            form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                        }
                        else
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                            form.Close();
                        }
                    }
                    timer.Start();
                };
                timer.Start();
                action();
            }
        }

        private DataRow Reported()
        {
            return (DataRow)Assert.Single(reported.Rows);
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A copy of the shipped import template with the given rows under its header.
        /// </summary>
        private string Fill(string template, params string[][] rows)
        {
            string file = Path.Combine(dir, template + ".xls");
            File.Copy(Path.Combine(Application.StartupPath, "Template", template + ".xls"), file, true);
            Excel excel = new Excel(file);
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    excel.WriteData(rows[r][c], r + 2, c + 1);
            excel.Save();
            excel.Close();
            return file;
        }

        /// <summary>
        /// The plain copy kept beside the zip (the .txt itself is deleted after pressing).
        /// </summary>
        private string[] PrintCopy(string zip)
        {
            Assert.True(File.Exists(zip));
            Assert.False(File.Exists(Path.ChangeExtension(zip, ".txt")));
            string plain = Path.Combine(dir, Path.GetFileNameWithoutExtension(zip) + "__(明文文件仅供打印，不上传银行).txt");
            return File.ReadAllLines(plain, Encoding.GetEncoding("gb18030"));
        }

        private static string Field(string line, int start, int width)
        {
            return Encoding.GetEncoding("gb18030").GetString(Encoding.GetEncoding("gb18030").GetBytes(line), start - 1, width).Trim();
        }

        private static string[] Gathering(string account, string amount, string docType)
        {
            return new[] { account, "某某公司托管户", "专项资金", amount, "张三", "6222020200001234567", "储蓄户", "货款", docType, "", "", "", "", "", "" };
        }

        [Fact]
        public void GatheringImportReportsBadRowAndGeneratesConsecutiveSerials()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string file = Fill("安心账户托管资金批量账务转入处理导入模板",
                Gathering(Special, "100.50", "无"),
                Gathering(Special, "20", "审批件"),
                Gathering(Special, "3.25", "印鉴"));
            var controller = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.RecordsController(FundsTrusteeshipBusinessType.AccountingGathering);
            var table = new FundsTrusteeshipDataSet.AccountingManagementDataTable();

            answer = file;
            ActionResult imported = null;
            Run(() => imported = controller.Import(table));

            Assert.Equal("", imported.Message);
            Assert.Equal(3, Reported()["Line"]);
            Assert.Equal("要件类型是审批件时，要件号不能为空", Reported()["Error"]);
            Assert.Contains("共成功导入2条记录。", messages);
            Assert.Equal(2, table.Rows.Count);

            answer = Path.Combine(dir, "gathering.zip");
            ActionResult generated = null;
            Run(() => generated = controller.GenerateSendFile(new AgentDocument("123456789", "001"), table, 1));

            Assert.True(generated.IsOK, generated.Message);
            string[] lines = PrintCopy(answer);
            Assert.Equal(3, lines.Length);
            Assert.All(lines, l => Assert.Equal(726, Encoding.GetEncoding("gb18030").GetByteCount(l)));
            Assert.All(lines, l => Assert.StartsWith("123456789001", l));
            // RECORDF, COUNTER (10, zero-filled), ACCNO, then AMOUNT (fen) after the 140-byte name
            Assert.Equal(new[] { "2", "2", "1" }, lines.Select(l => Field(l, 13, 1)));
            Assert.Equal(new[] { "0000000001", "0000000002", "0000000002" }, lines.Select(l => Field(l, 14, 10)));
            Assert.Equal(Special, Field(lines[0], 24, 19));
            Assert.Equal(new[] { "00000000000010050", "00000000000000325", "00000000000010375" }, lines.Select(l => Field(l, 183, 17)));
        }

        [Fact]
        public void RecordAddedInPaymentWindowIsWrittenToTheSendFile()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            var view = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.RecordsView(FundsTrusteeshipBusinessType.AccountingPayment);
            view.Show();
            fillEditing = form =>
            {
                Find<TextBox>(form, "txtTrusteeAccount").Text = Special;
                Find<TextBox>(form, "txtTrusteeAccountName").Text = "某某公司托管户";
                Find<TextBox>(form, "txtAmount").Text = "1234.5";
                Find<ComboBox>(form, "cboOppoAccountKind").SelectedIndex = 3; // 内部户
                Find<TextBox>(form, "txtOppoAccount").Text = "1234567";
                Find<TextBox>(form, "txtOppoAccountName").Text = "李四";
                Find<TextBox>(form, "txtSummary").Text = "付款";
                Find<Button>(form, "btnSaveExit").PerformClick();
            };
            Find<TextBox>(view, "txtAgentNo").Text = "987654321";
            Find<TextBox>(view, "txtAgentTp").Text = "002";
            Find<ComboBox>(view, "cboSendType").SelectedIndex = 1;
            answer = Path.Combine(dir, "payment.zip");

            Run(() => Find<Button>(view, "btnAdd").PerformClick());
            Run(() => Find<Button>(view, "btnGenerate").PerformClick());
            view.Close();

            Assert.Equal(new[] { "生成发送文件成功。" }, messages);
            string[] lines = PrintCopy(answer);
            Assert.Equal(2, lines.Length);
            Assert.Equal("00000000000123450", Field(lines[0], 183, 17));
            Assert.Equal("2", Field(lines[0], 201, 1)); // TRXTYPE 转出
            Assert.Equal("李四", Field(lines[0], 202, 140));
            Assert.Equal("5", Field(lines[0], 376, 1)); // RACCTYPE 内部户
            Assert.Equal("1", Field(lines[0], 430, 1)); // RELOF 本行
        }

        [Fact]
        public void EditingARecordShowsItsOwnFundKind()
        {
            var row = new FundsTrusteeshipDataSet.AccountingManagementDataTable().NewAccountingManagementRow();
            foreach (DataColumn column in row.Table.Columns) row[column] = "";
            row.CustodyAccount = Account("10010203350000003"); // 35: trade fund, two fund kinds
            row.FundKind = "非客户自有资金";
            using (var view = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.RecordEdittingView(FundsTrusteeshipBusinessType.AccountingGathering, row, false))
            {
                view.Show();
                Assert.Equal("非客户自有资金", Find<ComboBox>(view, "cboFundKind").Text);
            }
        }

        private List<string> Transfer(TransferFormBase form, string file, string zip)
        {
            form.Show();
            Find<TextBox>(form, "txtFileName").Text = file;
            Find<TextBox>(form, "txtAgentNo").Text = "123456789";
            Find<TextBox>(form, "txtAgentTp").Text = "001";
            Find<ComboBox>(form, "cboSendType").SelectedIndex = 1;
            answer = zip;
            messages.Clear();
            reported = null;
            Run(() => Find<Button>(form, "btnTransfer").PerformClick());
            form.Close();
            return messages;
        }

        [Fact]
        public void AccountingTransferFormTurnsTemplateIntoSendFile()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string[] row = Gathering(Special, "88.8", "无");
            TransferFormBase form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering.GatheringTransferForm();

            List<string> shown = Transfer(form, Fill("安心账户托管资金批量账务转入处理导入模板", row, row), Path.Combine(dir, "Gathering.zip"));

            Assert.Equal(new[] { "共成功导入2条记录。", "批量转换成功。" }, shown);
            string[] lines = PrintCopy(Path.Combine(dir, "Gathering.zip"));
            Assert.Equal(new[] { "0000000001", "0000000002", "0000000002" }, lines.Select(l => Field(l, 14, 10)));
            Assert.All(lines, l => Assert.Equal("1", Field(l, 201, 1)));
        }

        [Fact]
        public void TransferFormRefusesFileWithBadRow()
        {
            string file = Fill("安心账户托管资金批量账务转入处理导入模板", Gathering(Special, "1", "无"), Gathering(Trustee, "1", "无"));

            List<string> shown = Transfer(new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering.GatheringTransferForm(), file, Path.Combine(dir, "bad.zip"));

            Assert.Empty(shown);
            Assert.Equal("托管子账户的应用号（第9、10位）必须为35或38。", Reported()["Error"]);
            Assert.Empty(Directory.GetFiles(dir, "bad*"));
        }

        [Fact]
        public void TransferFormRefusesNegativeAmount()
        {
            string file = Fill("安心账户托管资金批量账务转入处理导入模板", Gathering(Special, "-1", "无"));

            Transfer(new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering.GatheringTransferForm(), file, Path.Combine(dir, "bad.zip"));

            Assert.Equal("金额必须大于0", Reported()["Error"]);
        }

        [Fact]
        public void SpecialFundTransferFormTurnsTemplateIntoSendFile()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string[] row = { Trustee, "12345678480000001", "HT2024001", "", "人民币元", "某某项目专户", "5000", "否", "", "", "否", "", "", "否", "", "", "专项资金" };
            string file = Fill("安心账户托管（专项资金）子账户批量开户导入模板", row);

            List<string> shown = Transfer(new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount.SpecialFundOpengingACTransferForm(), file, Path.Combine(dir, "special.zip"));

            Assert.Equal(new[] { "共成功导入1条记录。", "批量转换成功。" }, shown);
            string[] lines = PrintCopy(Path.Combine(dir, "special.zip"));
            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.Equal(378, Encoding.GetEncoding("gb18030").GetByteCount(l)));
            Assert.Equal("00000000000500000", Field(lines[0], 164, 17));
            Assert.Equal(Trustee, Field(lines[0], 181, 19));
            Assert.Equal("001", Field(lines[0], 256, 3));
        }

        [Fact]
        public void AciTransferFormReportsUnknownCurrencyThenWritesSendFile()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string[] row = { "", Special, "人民币元", "新增", "账号+币种设置附加控制", "专项资金，账号控制", "支付", "本行", "往来户", "1234567890", "王五", "", "", "贷款", "", "" };
            string[] badCurrency = (string[])row.Clone();
            badCurrency[2] = "金币";
            var form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain.ACIMaintainTransferForm();

            Transfer(form, Fill("安心账户附加控制信息批量维护导入模板", row, badCurrency), Path.Combine(dir, "aci-bad.zip"));
            Assert.Equal("币种取值非法，请按模板选择", Reported()["Error"]);
            Assert.Empty(Directory.GetFiles(dir, "aci-bad*"));

            form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain.ACIMaintainTransferForm();
            List<string> shown = Transfer(form, Fill("安心账户附加控制信息批量维护导入模板", row), Path.Combine(dir, "aci.zip"));

            Assert.Equal(new[] { "共成功导入1条记录。", "批量转换成功。" }, shown);
            string[] lines = PrintCopy(Path.Combine(dir, "aci.zip"));
            Assert.Equal(475, Encoding.GetEncoding("gb18030").GetByteCount(lines[0]));
            // PRONO zero-filled, ACCNO, CURRTYPE, OPERTYPE, SETTYPE, CTLTYPE, PRFLAG, REPACCLOF, REPACCTYPE
            Assert.Equal("00000000000000000" + Special + "001" + "1" + "2" + "11" + "1" + "1" + "4", lines[0].Substring(23, 17 + 19 + 3 + 1 + 1 + 2 + 1 + 1 + 1));
        }
    }
}
