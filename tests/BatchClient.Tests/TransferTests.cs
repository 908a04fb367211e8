using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.CustomerData;
using BatchClient.FormConsole;
using NPOI.XSSF.UserModel;
using Xunit;
using ZenveRex;

namespace BatchClient.Tests
{
    /// <summary>
    /// Format transfer (source file to send records) and return write-back (bank results into the
    /// source file), through the consoles the forms drive.
    /// </summary>
    public class TransferTests : IDisposable
    {
        // 户名, 账号/卡号, 应处理金额, 备注; the second row's account is too short.
        static readonly string[][] rows =
        {
            new[] { "户名", "账号", "金额", "备注" },
            new[] { "张三", "6222020200112233445", "100.50", "工资" },
            new[] { "李四", "12345", "20.00", "工资" },
            new[] { "王五", "6222020200112233446", "30", "奖金" },
        };

        readonly string dir = Path.Combine(Path.GetTempPath(), "transfer" + Guid.NewGuid().ToString("N"));
        readonly Panel panel = new Panel();
        readonly ProgressBar bar = new ProgressBar();

        public TransferTests()
        {
            ProgramFolder.Install("Settings.xml", "import_error.txt");
            Directory.CreateDirectory(dir);
            panel.Controls.Add(bar);
            AppConstant.Is19_9Found = false;
            AppConstant.TransferTemplate.SelectedIndex = -1;
        }

        public void Dispose()
        {
            panel.Dispose();
            Directory.Delete(dir, true);
        }

        static UnitInfo Unit(string fileType, string div)
        {
            UnitInfo unit = new UnitInfo("000000001", "001", "1", "U001", "测试单位", "6222020200112233440", "", "", "人民币");
            unit.Formats = new FileFormat("0", fileType, div, "0", 2, 0, true, 3);
            DataFormat format = unit.Formats.DataFormat;
            format.AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
            format.AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
            format.AddDetail(AppDBDD.AMOUNT_ID, 3, 0, "应处理金额");
            format.AddDetail(AppDBDD.NOTES_ID, 4, 0, "备注");
            format.AddDetail(AppDBDD.ACT_AMOUNT_ID, 5, 0, "实处理金额");
            format.AddDetail(AppDBDD.ACT_STATUS_ID, 6, 0, "处理标志");
            return unit;
        }

        string WriteText()
        {
            string file = Path.Combine(dir, "pay.txt");
            List<string> lines = new List<string>();
            foreach (string[] row in rows)
                lines.Add(string.Join("|", row));
            File.WriteAllLines(file, lines, AppConstant.AppEncoding);
            return file;
        }

        string WriteExcel()
        {
            string file = Path.Combine(dir, "pay.xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("工资");
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow line = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    line.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);
            return file;
        }

        TransferConsole Transfer(UnitInfo unit, string file, ref string sheet)
        {
            TransferConsole console = new TransferConsole(unit, file, false, bar);
            Assert.True(console.Analysis(ref sheet, "否"));
            return console;
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void TransferGivesSendRecordsAndRejectsBadAccount(string fileType)
        {
            string file = fileType == "0" ? WriteExcel() : WriteText();
            string sheet = string.Empty;
            TransferConsole console = Transfer(Unit(fileType, "|"), file, ref sheet);

            Assert.Equal(2, console.ObdevanList.Count);
            OBDEVANCustomUnChecked first = (OBDEVANCustomUnChecked)console.ObdevanList[0];
            Assert.Equal("6222020200112233445", first.Account);
            Assert.Equal("10050", first.Amount);
            Assert.Equal(2, ((Customer)console.ObdevanList[1]).SerialNum);
            Assert.Equal("3000", ((Customer)console.ObdevanList[1]).Amount);
            Assert.Equal(new List<int> { 3 }, console.ErrorLines);
            Assert.Equal("李四", console.ErrorTable.Rows[0][1]);
            Assert.Contains("14-19位", (string)console.ErrorTable.Rows[0][2]);
            Assert.Equal(2, console.Gather.CountOfOBDEVAN);
            Assert.Equal(130.50m, console.Gather.SumOfOBDEVAN);
            Assert.Equal(fileType == "0" ? "工资" : string.Empty, sheet);
        }
    }
}
