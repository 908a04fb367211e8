using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Telralin.BatchClient.SavingAccount.Forms;
using Obdevan.Telralin.BatchClient.SavingAccount.Operations;
using Xunit;
using GabEditor = Obdevan.Gab.Common.Excel.ExcelEditor;

namespace BatchClient.Tests
{
    /// <summary>
    /// Savings batch account opening (004): the customer's workbook (or typed-in rows) to send
    /// records through SavingBatchForm's transfer, and the bank's return file written back into
    /// the workbook through SavingBatchController.
    /// </summary>
    public class SavingTests : IDisposable
    {
        static readonly Encoding gbk = Encoding.GetEncoding("gb18030");
        static readonly string[] dataFiles = { "APPNO", "CardSend", "DepositSend", "EDUCLV", "MARITALSTAT", "NATIDNO",
            "NEXTTERM", "ORGOWNERECONOMICTY", "PRASINFF", "PRINCPROLE", "PROF", "PensionSend", "RACE", "SAVTERM" };

        readonly string dir = Path.Combine(Path.GetTempPath(), "saving" + Guid.NewGuid().ToString("N"));
        readonly SavingBatchForm form;

        public SavingTests()
        {
            ProgramFolder.Install(dataFiles.Select(n => "data/Saving/" + n + ".xml").ToArray());
            Directory.CreateDirectory(dir);
            form = new SavingBatchForm();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>A copy of a shipped template with the given cells (column index, text) per data row.</summary>
        string Source(string template, params object[][] rows)
        {
            string file = Path.Combine(dir, template + ".xls");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", template + ".xls"), file);
            IWorkbook book;
            using (FileStream fs = File.OpenRead(file))
                book = new HSSFWorkbook(fs);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = book.GetSheetAt(0).CreateRow(r + 1);
                for (int i = 0; i < rows[r].Length; i += 2)
                    row.CreateCell((int)rows[r][i]).SetCellValue((string)rows[r][i + 1]);
            }
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            return file;
        }

        /// <summary>Writes the send records and returns its lines, each checked against the profile's width.</summary>
        string[] Write(FileTransferSystem<SaveDataSet.RecordDataTable> fs, OpenAccountMode mode)
        {
            fs.FileName = Path.Combine(dir, "send.txt");
            fs.Write();
            return Lines(fs.FileName, mode);
        }

        static string[] Lines(string file, OpenAccountMode mode)
        {
            int width = RecordStucture.ReadFrom(SavingSchema.GetRecordXml(mode)).Fields.Sum(f => f.Width);
            string[] lines = File.ReadAllLines(file, gbk);
            Assert.All(lines, l => Assert.Equal(width, gbk.GetByteCount(l)));
            return lines;
        }

        [Fact]
        public void CardWorkbookBecomesSendRecordsAndABadRowIsReported()
        {
            string file = Source("批量开立借记卡（账户）模板",
                new object[] { 0, "张三", 11, "男", 12, "身份证", 13, "110101199001011234", 16, "是", 29, "6222020200112233445", 36, "中国税收居民" },
                new object[] { 0, "李四", 11, "女", 12, "港澳台通行证", 13, "H12345678", 15, "2030-01-01" },
                new object[] { 0, "王五", 11, "男", 12, "身份证", 36, "火星居民" });

            DataTable detail = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    ResultForm result = Application.OpenForms.OfType<ResultForm>().FirstOrDefault();
                    if (result != null)
                    {
                        detail = result.ResultDetail;
                        result.Close();
                    }
                };
                timer.Start();
                Assert.Null(form.DoTransfer(OpenAccountMode.BatchOpenCard, file, new SavingAgent("123456789")));
            }
            Assert.Equal(1, detail.Rows.Count);
            Assert.Equal(4, detail.Rows[0]["line"]);
            Assert.Equal("个人证件号码不能为空；税收居民身份不正确", detail.Rows[0]["message"]);

            GabEditor editor = new GabEditor(file);
            editor.WriteData("110101199001011235", 4, 14);
            editor.WriteData("", 4, 37);
            editor.Save();
            editor.Close();
            string[] lines = Write(form.DoTransfer(OpenAccountMode.BatchOpenCard, file, new SavingAgent("123456789")), OpenAccountMode.BatchOpenCard);

            Assert.Equal(4, lines.Length);
            Assert.StartsWith("123456789".PadRight(24) + "2000000001", lines[0]);
            Assert.Contains("9999-12-30", lines[0]);
            Assert.Contains("6222020200112233445", lines[0]);
            Assert.Contains("CHN", lines[0]);
            Assert.Contains("HKG", lines[1]);
            Assert.StartsWith("123456789".PadRight(24) + "1000000003", lines[3]);
        }

        [Fact]
        public void DepositWorkbookSumsAmountsInFen()
        {
            string file = Source("批量开存单类账户模板",
                new object[] { 0, "张三", 12, "身份证", 13, "110101199001011234", 24, "整存整取", 25, "1000", 26, "一年" },
                new object[] { 0, "李四", 12, "身份证", 13, "110101199001011235", 24, "整存整取", 25, "2500.5", 26, "三年" });

            string[] lines = Write(form.DoTransfer(OpenAccountMode.BatchOpenDeposit, file, new SavingAgent("123456789")), OpenAccountMode.BatchOpenDeposit);

            Assert.Equal(3, lines.Length);
            // RECORDF, COUNTER(9), APPNO, SAVTERM(3), AMOUNT(17) after the agent number.
            Assert.Equal("2000000001201200000000000100000", lines[0].Substring(24, 31));
            Assert.Equal("1000000002200000000000000350050", lines[2].Substring(24, 31));
        }

        [Fact]
        public void PensionWorkbookBecomesSendRecords()
        {
            string file = Source("批量开立个人养老金专用账户模板",
                new object[] { 0, "张三", 11, "男", 12, "身份证", 13, "110101199001011234", 21, "长安街1号" });

            string[] lines = Write(form.DoTransfer(OpenAccountMode.BatchOpenPension, file, new SavingAgent("123456789")), OpenAccountMode.BatchOpenPension);

            Assert.Equal(2, lines.Length);
            Assert.Contains("长安街1号", lines[0]);
            Assert.Contains("CHN", lines[0]);
        }

        [Fact]
        public void TypedInCardRowsBecomeSendRecords()
        {
            DataGridView grid = (DataGridView)form.Controls.Find("dgvInput", true)[0];
            int row = grid.Rows.Add();
            grid["CHNSNAME", row].Value = "张三";
            grid["SEX", row].Value = "女";
            grid["LGLDOCTP", row].Value = "身份证";
            grid["LGLDOCNO", row].Value = "110101199001011234";
            grid["LONGFLAG", row].Value = "是";
            grid["LGEPIRD", row].Value = "";
            grid["CARDNO", row].Value = "6222020200112233445";

            SavingTableSystem ts = form.DoGridTransfer(OpenAccountMode.BatchOpenCard, new SavingAgent("123456789"));
            ((SavingWriter)ts.RecordWriter).FileName = Path.Combine(dir, "grid.txt");
            Assert.Equal(2, ts.Write());

            string[] lines = Lines(Path.Combine(dir, "grid.txt"), OpenAccountMode.BatchOpenCard);
            Assert.StartsWith("123456789".PadRight(24) + "2000000001", lines[0]);
            Assert.Contains("9999-12-30", lines[0]);
            Assert.Contains("6222020200112233445", lines[0]);
            Assert.StartsWith("123456789".PadRight(24) + "1000000001", lines[1]);
        }

        /// <summary>A card return record: status, record flag, account, card number, account type, serial.</summary>
        static string CardReturn(string status, string flag, string account, string cardNo, string type, int serial)
        {
            char[] record = new string(' ', 1187).ToCharArray();
            Action<int, string> put = (at, text) => text.CopyTo(0, record, at, text.Length);
            put(0, status);
            put(3, flag);
            put(29, account);
            put(624, cardNo);
            put(821, type);
            put(890, serial.ToString().PadLeft(17, '0'));
            return new string(record);
        }

        [Fact]
        public void CardReturnFileIsWrittenBackIntoTheWorkbook()
        {
            string file = Source("批量开立借记卡（账户）模板",
                new object[] { 0, "张三", 12, "身份证", 13, "110101199001011234" },
                new object[] { 0, "李四", 12, "身份证", 13, "110101199001011235" });
            string returnFile = Path.Combine(dir, "return.txt");
            File.WriteAllLines(returnFile, new[]
            {
                CardReturn("   ", "1", "", "", " ", 0),
                CardReturn("017", "2", "", "", " ", 2),
                CardReturn("000", "2", "0200001234567890123", "6222020200112233445", "2", 1),
            }, gbk);
            SortedList codes = new SortedList { { "0", "处理成功" }, { "17", "证件号码有误" } };
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            DoWorkEventArgs e = new DoWorkEventArgs(null);

            SavingBatchController.Instance.DoWriteBack(file, returnFile, true, codes, worker, e, OpenAccountMode.BatchOpenCard);

            Assert.Equal("已成功回写完毕。", e.Result);
            GabEditor editor = new GabEditor(file);
            Assert.Equal("处理成功", editor.ReadData(2, 50));
            Assert.Equal("0200001234567890123", editor.ReadData(2, 51));
            Assert.Equal("6222020200112233445", editor.ReadData(2, 52));
            Assert.Equal("II类账户", editor.ReadData(2, 53));
            Assert.Equal("证件号码有误", editor.ReadData(3, 50));
            editor.Close();
        }
    }
}
