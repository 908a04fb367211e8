using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stockpile.Batch;
using Stockpile.Common.Generate;
using Stockpile.SZRMB;
using Xunit;
using static BatchClient.Tests.StockpileFiles;

namespace BatchClient.Tests
{
    /// <summary>
    /// Stockpile part 3 (Batch 积存金批量业务, SZRMB 个人钱包): a filled copy of the shipped template
    /// through the controller's DoTransfer into the send file, the bank's return file written back
    /// into the source workbook, and the manual-entry view's check.
    /// </summary>
    public class StockpileTests3 : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "stockpile3" + Guid.NewGuid().ToString("N"));
        readonly Form owner = new Form();
        static readonly SortedList codes = new SortedList { { "0", "交易成功" }, { "12", "账户状态不正常" } };

        public StockpileTests3()
        {
            Directory.CreateDirectory(dir);
            Install("StockpileBatch", "SZRMB");
        }

        public void Dispose()
        {
            owner.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StockpileBatchTransferReportsBadRowAndWritesSendFile()
        {
            string[] good = { "6222020200112233445", "张三", "1234.5", "积存" };
            string[] bad = { "6222020200112233446", "李四", "-12", "" };
            string[] errors;

            Assert.Null(Transfer(() => StockpileBatchController.Instance.DoTransfer(Fill(dir, "积存金批量业务批量导入模板", good, bad), owner), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("3:", error);
            Assert.Contains("金额", error);

            DataTable table = Transfer(() => StockpileBatchController.Instance.DoTransfer(Fill(dir, "积存金批量业务批量导入模板", good, good), owner), out errors);
            Assert.Empty(errors);
            string[] lines = Send(new StockpileBatchFileSystem(new Agent("123456789", ""), table, "6222020200112233440"), Path.Combine(dir, "send.txt"));

            Assert.Equal(3, lines.Length);
            Assert.All(lines, l => Assert.Equal(300, gb.GetByteCount(l)));
            Assert.StartsWith("2123456789   00000000000000001" + good[0] + "张三", lines[0]);
            Assert.Equal("00000000000123450", Field(lines[1], 109, 17));
            Assert.StartsWith("1123456789   00000000000000003", lines[2]);
            Assert.Equal("00000000000246900", Field(lines[2], 109, 17));
            Assert.Equal("000000002", Field(lines[2], 186, 9));
            Assert.Equal("6222020200112233440", Field(lines[2], 195, 19));
        }

        [Fact]
        public void StockpileBatchWriteBackFillsSourceRows()
        {
            string source = Fill(dir, "积存金批量业务批量导入模板", new[] { "6222020200112233445", "张三", "100", "" }, new[] { "6222020200112233446", "李四", "200", "" });
            string send = "2123456789   0000000000000000";
            string returnFile = ReturnFile(dir,
                Record("012" + send + "2", 303),
                Record("000" + send + "1", 303, 217, "JCJ0001", 251, "00000000000010000", 268, "2026-12-01"),
                Record("000" + "1123456789   00000000000000003", 303));

            string result = WriteBack((w, e) => StockpileBatchController.Instance.DoWriteBack(source, returnFile, false, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            Assert.Equal("交易成功", Cell(source, 2, 5));
            Assert.Equal("JCJ0001", Cell(source, 2, 6));
            Assert.Equal("100.00", Cell(source, 2, 7));
            Assert.Equal("2026-12-01", Cell(source, 2, 8));
            Assert.Equal("账户状态不正常", Cell(source, 3, 5));
        }

        [Fact]
        public void StockpileBatchViewAddsOnlyCheckedEntries()
        {
            using (StockpileBatchView view = new StockpileBatchView())
            {
                view.Show();
                Func<string, Control> control = name => (Control)typeof(StockpileBatchView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                Action<string, string, string> add = (card, name, amount) =>
                {
                    control("txtCardNo").Text = card;
                    control("txtName").Text = name;
                    control("txtAmount").Text = amount;
                    ((Button)control("btnAdd")).PerformClick();
                };

                add("6222020200112233445", "张三", "100.5");
                Assert.Equal(1, Dialogs.CloseWhile(() => add("622202020011", "李四", "100")));
                DataGridView grid = (DataGridView)control("dgvRecords");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("100.5", grid.Rows[0].Cells[2].Value);
                Assert.Equal("622202020011", control("txtCardNo").Text);
            }
        }

        [Fact]
        public void SZRMBTransferReportsBadRowAndWritesSendFile()
        {
            string[] good = { "0012345678901234", "王五", "5000", "工资" };
            string[] bad = { "001234567890123", "赵六", "100", "" };
            string[] errors;

            Assert.Null(Transfer(() => SZRMBController.Instance.DoTransfer(Fill(dir, "个人钱包批量业务模板", bad, good), owner), out errors));
            string error = Assert.Single(errors);
            Assert.StartsWith("2:", error);
            Assert.Contains("钱包编号", error);

            DataTable table = Transfer(() => SZRMBController.Instance.DoTransfer(Fill(dir, "个人钱包批量业务模板", good), owner), out errors);
            string[] lines = Send(new SZRMBFileSystem(new Agent("123456789", ""), table, "6222020200112233440"), Path.Combine(dir, "send.txt"));

            Assert.Equal(2, lines.Length);
            Assert.All(lines, l => Assert.Equal(300, gb.GetByteCount(l)));
            Assert.StartsWith("2123456789   00000000000000001" + good[0] + "王五", lines[0]);
            Assert.Equal("00000000000500000", Field(lines[0], 106, 17));
            Assert.Equal("00000000000500000", Field(lines[1], 106, 17));
            Assert.Equal("000000001", Field(lines[1], 183, 9));
        }

        [Fact]
        public void SZRMBWriteBackFillsSourceRows()
        {
            string source = Fill(dir, "个人钱包批量业务模板", new[] { "0012345678901234", "王五", "5000", "" });
            string returnFile = ReturnFile(dir,
                Record("000" + "2123456789   00000000000000001", 303, 214, "00000000000500000", 231, "2026-12-01"),
                Record("000" + "1123456789   00000000000000002", 303));

            string result = WriteBack((w, e) => SZRMBController.Instance.DoWriteBack(source, returnFile, false, codes, w, e));

            Assert.Equal("已成功回写完毕。", result);
            Assert.Equal("交易成功", Cell(source, 2, 5));
            Assert.Equal("5000.00", Cell(source, 2, 6));
            Assert.Equal("2026-12-01", Cell(source, 2, 7));
        }
    }
}
