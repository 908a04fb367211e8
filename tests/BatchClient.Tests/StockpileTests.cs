using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stockpile.BatchRemit;
using Stockpile.CancelCard;
using Stockpile.CircleDeposit;
using Stockpile.Common.Generate;
using Stockpile.Open;
using Xunit;
using static BatchClient.Tests.StockpileFiles;

namespace BatchClient.Tests
{
    /// <summary>
    /// Stockpile (012) modules: transfer of a template-shaped workbook through the module's
    /// controller (import dialog, rule XML, error report) and its send-file system, and the
    /// write-back of a bank return file into the source workbook.
    /// </summary>
    public class StockpileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "stockpile" + Guid.NewGuid().ToString("N"));
        readonly Form owner;

        public StockpileTests()
        {
            Directory.CreateDirectory(dir);
            Application.DoEvents();
            owner = new Form();
        }

        public void Dispose()
        {
            owner.Dispose();
            Directory.Delete(dir, true);
        }

        static readonly SortedList codes = new SortedList { { "0", "成功" }, { "12", "账户已销户" } };

        [Fact]
        public void ImportDialogReportsAFailingImportAndCloses()
        {
            var progress = new Stockpile.Common.Import.ImportProgress(new[] { "Sheet1" })
            {
                getExcelLines = sheet => 3,
                batchImport = () => { throw new InvalidDataException("bad sheet"); }
            };
            DialogResult result = DialogResult.None;
            Assert.Equal(1, Dialogs.CloseWhile(() => result = progress.ShowDialog(owner), form => form == progress));
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void CancelCardTransferReportsBadRowAndWritesSendFile()
        {
            Install("CancelCard");
            string[] good = { "6222020200112233445", "张三", "110101199001011234", "退役" };
            string[] bad = { "622202020011", "李四", "110101199001015678", "" };
            string[] errors;

            Assert.Null(Transfer(() => CancelCardController.Instance.DoTransfer(Fill(dir, "军保卡销卡批量转换模板", good, bad), owner), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("3:", error);
            Assert.Contains("卡号", error);

            DataTable table = Transfer(() => CancelCardController.Instance.DoTransfer(Fill(dir, "军保卡销卡批量转换模板", good, good), owner), out errors);
            Assert.Empty(errors);
            string[] lines = Send(new CancelCardFileSystem(new Agent("123456789", string.Empty), table, "6222020200112233440", "1"), Path.Combine(dir, "send.txt"));

            Assert.Equal(3, lines.Length);
            Assert.All(lines, l => Assert.Equal(426, gb.GetByteCount(l)));
            Assert.StartsWith("2123456789   00000000000000001" + good[0], lines[0]);
            Assert.StartsWith("1123456789   00000000000000003", lines[2]);
            Assert.Equal("00000000000002", gb.GetString(gb.GetBytes(lines[2]), 109, 14));
        }

        [Fact]
        public void CancelCardWriteBackFillsSourceRows()
        {
            string source = Fill(dir, "军保卡销卡批量转换模板", new[] { "6222020200112233445", "张三", "1", "" }, new[] { "6222020200112233446", "李四", "2", "" });
            string send = "2123456789   0000000000000000{0}";
            string returnFile = Path.Combine(dir, "return.txt");
            File.WriteAllLines(returnFile, new[]
            {
                Record("000" + string.Format(send, 2), 429, 126, "00000000000012345", 143, "2026-12-01", 153, "C00000000000002", 168, "1"),
                Record("012" + string.Format(send, 1), 429),
                Record("000" + "1123456789   00000000000000003", 429),
            }, gb);

            string result = WriteBack((w, e) => CancelCardController.Instance.DoWriteBack(source, returnFile, true, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            Assert.Equal("账户已销户", Cell(source, 2, 5));
            Assert.Equal("成功", Cell(source, 3, 5));
            Assert.Equal("123.45", Cell(source, 3, 6));
            Assert.Equal("2026-12-01", Cell(source, 3, 7));
            Assert.Equal("C00000000000002", Cell(source, 3, 8));
            Assert.Equal("1", Cell(source, 3, 9));
        }

        [Fact]
        public void BatchRemitTransferReportsBadRowAndWritesSendFile()
        {
            Install("BatchRemit");
            string[] good = { "1", "6222020200112233445", "P001", "2026-12-01", "1", "" };
            string[] bad = { "1", "6222020200112233446", "P001", "2026/12/01", "1", "" };
            string[] errors;

            Assert.Null(Transfer(() => BatchRemitController.Instance.DoTransfer(Fill(dir, "批量开汇款套餐批量转换模板", bad, good), owner), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("2:", error);
            Assert.Contains("生效日期", error);

            DataTable table = Transfer(() => BatchRemitController.Instance.DoTransfer(Fill(dir, "批量开汇款套餐批量转换模板", good), owner), out errors);
            string[] lines = Send(new BatchRemitFileSystem(new Agent("123456789", string.Empty), table, "6222020200112233440"), Path.Combine(dir, "send.txt"));

            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.Equal(500, gb.GetByteCount(l)));
            Assert.StartsWith("2123456789   000000000000000011" + good[1] + "P001      2026-12-011", lines[0]);
            Assert.StartsWith("1123456789   00000000000000002", lines[1]);
        }

        [Fact]
        public void BatchRemitWriteBackFillsSourceRows()
        {
            string[] row = { "1", "6222020200112233445", "P001", "2026-12-01", "1", "" };
            string source = Fill(dir, "批量开汇款套餐批量转换模板", row);
            string returnFile = Path.Combine(dir, "return.txt");
            File.WriteAllLines(returnFile, new[]
            {
                Record("000" + "2123456789   00000000000000001", 503, 111, "00000000000000500", 128, "2026-12-01", 138, "C00000000000001",
                    153, "03", 155, "2026-12-01", 165, "2027-11-30", 175, "1", 176, "00012", 181, "A01", 184, "0", 185, "000000007"),
                Record("000" + "1123456789   00000000000000002", 503),
            }, gb);

            string result = WriteBack((w, e) => BatchRemitController.Instance.DoWriteBack(source, returnFile, true, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            string[] expected = { "成功", "5.00", "2026-12-01", "C00000000000001", "03", "2026-12-01", "2027-11-30", "1", "00012", "A01", "0", "000000007" };
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], Cell(source, 2, 7 + i));
        }

        [Fact]
        public void CircleDepositTransferChecksByAgentTypeAndWritesSendFile()
        {
            Install("CircleDeposit");
            string[] good = { "6222020200112233445", "100.5", "12", "撤消" };
            string[] noSerial = { "6222020200112233446", "20", "", "撤消" };
            string[] errors;

            Assert.Null(Transfer(() => CircleDepositController.Instance.DoTransfer(Fill(dir, "批量圈存批量转换模板", good, noSerial), owner, "批量撤消圈存"), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("3:", error);
            Assert.Contains("不能为空", error);

            DataTable table = Transfer(() => CircleDepositController.Instance.DoTransfer(Fill(dir, "批量圈存批量转换模板", good, good), owner, "批量撤消圈存"), out errors);
            string[] lines = Send(new CircleDepositFileSystem(new Agent("123456789", Stockpile.CircleDeposit.DataMapper.AgentTypeMap["批量撤消圈存"]), table, "6222020200112233440"), Path.Combine(dir, "send.txt"));

            Assert.Equal(3, lines.Length);
            Assert.All(lines, l => Assert.Equal(223, gb.GetByteCount(l)));
            Assert.StartsWith("2123456789002000000000000000016222020200112233445000000000000100501", lines[0]);
            Assert.StartsWith("112345678900200000000000000003", lines[2]);
            Assert.Equal("00000000000020100", lines[2].Substring(49, 17));
        }

        [Fact]
        public void CircleDepositWriteBackFillsSourceRows()
        {
            string source = Fill(dir, "批量圈存批量转换模板", new[] { "6222020200112233445", "100.5", "", "" });
            string returnFile = Path.Combine(dir, "return.txt");
            File.WriteAllLines(returnFile, new[] { Record("000" + "212345678900100000000000000001", 226, 176, "00000000000010050", 193, "2026-12-01") }, gb);

            string result = WriteBack((w, e) => CircleDepositController.Instance.DoWriteBack(source, returnFile, true, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            Assert.Equal("成功", Cell(source, 2, 5));
            Assert.Equal("100.50", Cell(source, 2, 6));
            Assert.Equal("2026-12-01", Cell(source, 2, 7));
        }

        static readonly string[] person = { "张三", "男", "身份证", "110101199001011234", "6222020200112233445", "", "S01" };

        [Fact]
        public void StockpileOpenTransferReportsBadRowAndWritesSendFile()
        {
            Install("StockpileOpen");
            string[] unknownSex = { "李四", "未知", "护照", "E12345678", "6222020200112233446", "", "" };
            string[] errors;

            Assert.Null(Transfer(() => StockpileOpenController.Instance.DoTransfer(Fill(dir, "积存金批量开户批量导入模板", person, unknownSex), owner), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("3:", error);
            Assert.Contains("性别", error);

            DataTable table = Transfer(() => StockpileOpenController.Instance.DoTransfer(Fill(dir, "积存金批量开户批量导入模板", person), owner), out errors);
            string[] lines = Send(new StockpileOpenFileSystem(new Agent("123456789", string.Empty), table), Path.Combine(dir, "send.txt"));

            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.Equal(311, gb.GetByteCount(l)));
            byte[] detail = gb.GetBytes(lines[0]);
            Assert.StartsWith("2123456789   000000001", lines[0]);
            Assert.Equal("张三", gb.GetString(detail, 39, 53).Trim());
            Assert.Equal("100", gb.GetString(detail, 92, 3));
            Assert.Equal("6222020200112233445000000001", gb.GetString(detail, 129, 28));
            Assert.Equal("000000002", gb.GetString(gb.GetBytes(lines[1]), 148, 9));
        }

        [Fact]
        public void StockpileOpenWriteBackFillsSourceRows()
        {
            string source = Fill(dir, "积存金批量开户批量导入模板", person);
            string returnFile = Path.Combine(dir, "return.txt");
            File.WriteAllLines(returnFile, new[]
            {
                Record("000" + "2123456789   000000001", 314, 98, "6222000011112222333", 151, "000000001", 160, "2026-12-01"),
                Record("000" + "1123456789   000000001", 314, 151, "000000002"),
            }, gb);

            string result = WriteBack((w, e) => StockpileOpenController.Instance.DoWriteBack(source, returnFile, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            Assert.Equal("成功", Cell(source, 2, 8));
            Assert.Equal("6222000011112222333", Cell(source, 2, 9).Trim());
            Assert.Equal("2026-12-01", Cell(source, 2, 10));
        }

        [Fact]
        public void StockpileOpenInputCheckRejectsBadCardNumber()
        {
            Install("StockpileOpen");
            Control[] inputs = person.Select(v => (Control)new TextBox { Text = v }).ToArray();
            bool valid = false;

            Assert.Equal(0, Dialogs.CloseWhile(() => valid = StockpileOpenController.Instance.CheckInput(inputs)));
            Assert.True(valid);

            inputs[4].Text = "622202020011";
            Assert.Equal(1, Dialogs.CloseWhile(() => valid = StockpileOpenController.Instance.CheckInput(inputs)));
            Assert.False(valid);
        }
    }
}
