using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.CustomerData;
using BatchClient.FormConsole;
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

        // Fixed-width text: byte position and length of the six fields.
        static readonly int[] fixedPos = { 1, 11, 31, 43, 53, 65 };
        static readonly int[] fixedLen = { 10, 20, 12, 10, 12, 8 };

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
            Program.AppDBC = null;
            panel.Dispose();
            Directory.Delete(dir, true);
        }

        // DBF keeps its field names in the header, so its data start at record 1.
        static int StartRow(string fileType)
        {
            return fileType == "3" ? 1 : 2;
        }

        static UnitInfo Unit(string fileType)
        {
            UnitInfo unit = new UnitInfo("000000001", "001", "1", "U001", "测试单位", "6222020200112233440", "", "", "人民币");
            unit.Formats = new FileFormat("0", fileType, "|", "0", StartRow(fileType), 0, true, 3);
            string[] ids = { AppDBDD.NAME_ID, AppDBDD.ACCOUNT_ID, AppDBDD.AMOUNT_ID, AppDBDD.NOTES_ID, AppDBDD.ACT_AMOUNT_ID, AppDBDD.ACT_STATUS_ID };
            for (int i = 0; i < ids.Length; i++)
            {
                if (fileType == "2")
                    unit.Formats.DataFormat.AddDetail(ids[i], fixedPos[i], fixedLen[i], "");
                else
                    unit.Formats.DataFormat.AddDetail(ids[i], i + 1, 0, "");
            }
            return unit;
        }

        string WriteText(bool fixedWidth)
        {
            string file = Path.Combine(dir, "pay.txt");
            List<string> lines = new List<string>();
            foreach (string[] row in rows)
            {
                string line = string.Empty;
                for (int i = 0; i < row.Length && fixedWidth; i++)
                    line += row[i] + new string(' ', fixedLen[i] - AppConstant.AppEncoding.GetByteCount(row[i]));
                lines.Add(fixedWidth ? line : string.Join("|", row));
            }
            File.WriteAllLines(file, lines, AppConstant.AppEncoding);
            return file;
        }

        // Fields: NAME C20, ACCOUNT C32, AMOUNT N12.2, NOTES C20, ACTAMT N12.2, STATUS C20, offsets as
        // FoxPro keeps them (after the deletion flag).
        string WriteDbf()
        {
            string file = Path.Combine(dir, "pay.dbf");
            string[] names = { "NAME", "ACCOUNT", "AMOUNT", "NOTES", "ACTAMT", "STATUS" };
            char[] types = { 'C', 'C', 'N', 'C', 'N', 'C' };
            byte[] lengths = { 20, 32, 12, 20, 12, 20 };
            int recordLength = 1;
            foreach (byte l in lengths) recordLength += l;
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write((byte)3); w.Write((byte)126); w.Write((byte)12); w.Write((byte)13);
                w.Write((uint)(rows.Length - 1));
                w.Write((ushort)(32 + 32 * names.Length + 1));
                w.Write((ushort)recordLength);
                w.Write(new byte[20]);
                int offset = 1;
                for (int i = 0; i < names.Length; i++)
                {
                    byte[] name = new byte[11];
                    System.Text.Encoding.ASCII.GetBytes(names[i]).CopyTo(name, 0);
                    w.Write(name); w.Write((byte)types[i]); w.Write((uint)offset);
                    w.Write(lengths[i]); w.Write((byte)(types[i] == 'N' ? 2 : 0)); w.Write(new byte[14]);
                    offset += lengths[i];
                }
                w.Write((byte)0x0D);
                for (int r = 1; r < rows.Length; r++)
                {
                    w.Write((byte)' ');
                    for (int i = 0; i < names.Length; i++)
                    {
                        string value = i < rows[r].Length ? rows[r][i] : "";
                        if (types[i] == 'N' && value.Length > 0) value = decimal.Parse(value).ToString("F2");
                        byte[] bytes = AppConstant.AppEncoding.GetBytes(value);
                        byte[] field = new byte[lengths[i]];
                        for (int k = 0; k < field.Length; k++) field[k] = (byte)' ';
                        bytes.CopyTo(field, types[i] == 'N' ? field.Length - bytes.Length : 0);
                        w.Write(field);
                    }
                }
                w.Write((byte)0x1A);
            }
            return file;
        }

        string WriteSource(string fileType)
        {
            return fileType == "0" ? Workbooks.Write(Path.Combine(dir, "pay.xlsx"), "工资", rows) : fileType == "3" ? WriteDbf() : WriteText(fileType == "2");
        }

        /// <summary>
        /// The value at a row (record for DBF) and column of a source file.
        /// </summary>
        static string Cell(string fileType, string file, int row, int col)
        {
            if (fileType == "0")
            {
                Obdevan.Gab.Common.Excel.ExcelEditor excel = new Obdevan.Gab.Common.Excel.ExcelEditor(file);
                string value = excel.ReadData(row, col);
                excel.Close();
                return value;
            }
            if (fileType == "2")
            {
                byte[] line = AppConstant.AppEncoding.GetBytes(File.ReadAllLines(file, AppConstant.AppEncoding)[row - 1]);
                int length = Math.Min(fixedLen[col - 1], line.Length - fixedPos[col - 1] + 1);
                return length <= 0 ? null : AppConstant.AppEncoding.GetString(line, fixedPos[col - 1] - 1, length).Trim();
            }
            if (fileType == "1")
            {
                string[] fields = File.ReadAllLines(file, AppConstant.AppEncoding)[row - 1].Split('|');
                return col <= fields.Length ? fields[col - 1] : null;
            }
            DBFEditor dbf = new DBFEditor(file);
            dbf.Open();
            dbf.MoveFirst();
            for (int r = 1; r < row; r++) dbf.MoveNext();
            string text = string.Empty;
            dbf.GetFieldValue((uint)(col - 1), ref text);
            dbf.Close();
            // Character fields are left-justified, numeric ones (3 and 5) right-aligned.
            return col == 3 || col == 5 ? text.Trim() : text.TrimEnd();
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
        [InlineData("2")]
        [InlineData("3")]
        public void TransferGivesSendRecordsAndRejectsBadAccount(string fileType)
        {
            string file = WriteSource(fileType);
            string sheet = string.Empty;
            TransferConsole console = Transfer(Unit(fileType), file, ref sheet);

            Assert.Equal(2, console.ObdevanList.Count);
            OBDEVANCustomUnChecked first = (OBDEVANCustomUnChecked)console.ObdevanList[0];
            Assert.Equal("6222020200112233445", first.Account);
            Assert.Equal("10050", first.Amount);
            Assert.Equal(2, ((Customer)console.ObdevanList[1]).SerialNum);
            Assert.Equal("3000", ((Customer)console.ObdevanList[1]).Amount);
            Assert.Equal(new List<int> { StartRow(fileType) + 1 }, console.ErrorLines);
            Assert.Equal("李四", console.ErrorTable.Rows[0][1]);
            Assert.Contains("14-19位", (string)console.ErrorTable.Rows[0][2]);
            Assert.Equal(2, console.Gather.CountOfOBDEVAN);
            Assert.Equal(130.50m, console.Gather.SumOfOBDEVAN);
            Assert.Equal(fileType == "0" ? "工资" : string.Empty, sheet);
        }

        [Fact]
        public void TransferFormOffersNoStipendWithTheMilitaryCardTemplate()
        {
            Program.AppDBC = new DBController(Path.Combine(dir, "UnitCustomInfos.xml"));
            Program.AppDBC.AddUnit(new UnitInfo("000000001", "001", "1", "U001", "测试单位", "6222020200112233440", "", "", "人民币"));
            using (BatchClient.Forms.FormatTransfer form = new BatchClient.Forms.FormatTransfer(Program.AppDBC.FindAllUnitBaseInfo()))
            {
                form.Show();
                ComboBox stipend = (ComboBox)form.Controls.Find("cboStipend", true)[0];
                ComboBox template = (ComboBox)form.Controls.Find("combUseTemplate", true)[0];
                stipend.SelectedIndex = 1;
                template.SelectedIndex = 3;
                Assert.False(stipend.Enabled);
                Assert.Equal(0, stipend.SelectedIndex);
                template.SelectedIndex = 0;
                Assert.True(stipend.Enabled);
            }
        }

        [Fact]
        public void TransferWithDataCountMinusOneReadsTheWholeFile()
        {
            UnitInfo unit = Unit("1");
            unit.Formats.DataCount = -1;
            string sheet = string.Empty;
            Assert.Equal(2, Transfer(unit, WriteSource("1"), ref sheet).ObdevanList.Count);
        }

        /// <summary>
        /// One 201-byte own-bank detail record of a bank return file.
        /// </summary>
        static string ReturnRecord(string status, string account, int serial, long amount, long actAmount)
        {
            char[] line = new string(' ', 201).ToCharArray();
            Action<int, string> put = (pos, text) => text.CopyTo(0, line, pos, text.Length);
            put(0, status);
            put(3, AppConstant.RecordFlag.DETAIL);
            put(4, "000000001");
            put(16, account);
            put(36, serial.ToString("D6"));
            put(42, amount.ToString("D17"));
            put(59, actAmount.ToString("D17"));
            put(111, "20261213");
            return new string(line);
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        [InlineData("2")]
        [InlineData("3")]
        public void ReturnWriteBackWritesBankResultsIntoCopyOfSource(string fileType)
        {
            // Format transfer, then the backup FormatTransfer keeps for the write-back.
            string source = WriteSource(fileType);
            string sheet = string.Empty;
            UnitInfo unit = Unit(fileType);
            TransferConsole console = Transfer(unit, source, ref sheet);
            string id = "S0001";
            string name = Path.GetFileName(source);
            new TransferBackUp(Path.Combine(dir, "BackUp.xml")).AddBackUpDetail(id, name, sheet, console.ErrorLines, "0");
            new FormatSaver(Path.Combine(dir, id + ".xml"), unit.Formats).Save();
            File.Copy(source, Path.Combine(dir, id + name));

            // The bank's return file: the first payee paid, the second refused.
            string returnFile = Path.Combine(dir, "ret.txt");
            File.WriteAllLines(returnFile, new[]
            {
                ReturnRecord("000", "6222020200112233445", 1, 10050, 10050),
                ReturnRecord("101", "6222020200112233446", 2, 3000, 0),
            }, AppConstant.AppEncoding);

            // ReturnDeal's automatic mode: format, sheet and error lines from the backup, written
            // into a copy of the backed-up source.
            TransferBackUp backup = new TransferBackUp(Path.Combine(dir, "BackUp.xml"));
            string copy = Path.Combine(dir, id + Path.GetFileNameWithoutExtension(name) + "tmp" + Path.GetExtension(name));
            File.Copy(Path.Combine(dir, id + backup.GetBackUpDetailFileName(id)), copy);
            unit.Formats = new FormatSaver(Path.Combine(dir, id + ".xml")).Read();
            ReturnConsole returnConsole = new ReturnConsole(unit, bar);
            Assert.True(returnConsole.WriteBack(returnFile, copy, backup.GetBackUpDetailSheetName(id), backup.GetBackUpErrorLines(id)));

            int first = StartRow(fileType);
            // Fixed-width text keeps the amount field full with leading zeros.
            Func<string, string> amount = a => fileType == "2" ? a.PadLeft(fixedLen[4], '0') : a;
            Assert.Equal(amount("100.50"), Cell(fileType, copy, first, 5));
            Assert.Equal(ByteTool.GetCodeDesc("0", BankType.Obdevan), Cell(fileType, copy, first, 6));
            Assert.Equal("李四", Cell(fileType, copy, first + 1, 1));
            Assert.True(string.IsNullOrEmpty(Cell(fileType, copy, first + 1, 6)));
            Assert.Equal(amount("0.00"), Cell(fileType, copy, first + 2, 5));
            Assert.Equal(ByteTool.GetCodeDesc("101", BankType.Obdevan), Cell(fileType, copy, first + 2, 6));
            Assert.Equal("工资", Cell(fileType, source, first, 4));
            Assert.True(string.IsNullOrEmpty(Cell(fileType, source, first, 6)));
        }

        /// <summary>
        /// 回写回盘文件 with the return file, the customer's workbook and the format file given as
        /// absolute "/" paths (as Mono's file dialogs give them), in the mode where the user picks
        /// the source file and the format file.
        /// </summary>
        [Fact]
        public void ReturnDealWritesBackReturnFileGivenAsSlashPath()
        {
            string source = WriteSource("0");
            UnitInfo unit = Unit("0");
            string config = Path.Combine(dir, "format.xml");
            new FormatSaver(config, unit.Formats).Save();
            Program.AppDBC = new DBController(Path.Combine(dir, "UnitCustomInfos.xml"));
            Program.AppDBC.AddUnit(unit);
            string returnFile = Path.Combine(dir, "S0001.txt");
            File.WriteAllLines(returnFile, new[]
            {
                ReturnRecord("000", "6222020200112233445", 1, 10050, 10050),
                ReturnRecord("101", "12345", 2, 2000, 0),
                ReturnRecord("000", "6222020200112233446", 3, 3000, 3000),
            }, AppConstant.AppEncoding);
            Assert.StartsWith("/", returnFile);

            using (BatchClient.Forms.ReturnDeal form = new BatchClient.Forms.ReturnDeal(new System.Collections.ArrayList { unit }))
            {
                Func<string, Control> control = name => form.Controls.Find(name, true)[0];
                form.Show();
                ((RadioButton)control("rbtnManualFileAndFormat")).PerformClick();
                ((CheckBox)control("chkUseConfig")).Checked = true;
                control("txtReturn").Text = returnFile;
                control("txtWrite").Text = source;
                control("txtConfigFile").Text = config;
                // The user confirms the backup question and the success message.
                int boxes = 0;
                Dialogs.CloseWhile(() => ((Button)control("btnWrite")).PerformClick(), box =>
                {
                    boxes++;
                    box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    return true;
                });
                Assert.Equal(2, boxes);
            }

            Assert.Equal("100.50", Cell("0", source, 2, 5));
            Assert.Equal(ByteTool.GetCodeDesc("0", BankType.Obdevan), Cell("0", source, 2, 6));
            Assert.Equal(ByteTool.GetCodeDesc("101", BankType.Obdevan), Cell("0", source, 3, 6));
            Assert.Equal("30.00", Cell("0", source, 4, 5));
        }

        /// <summary>
        /// The write-back refuses, and leaves the source as it was, a return file with more records
        /// than the source has accepted rows (the rejected row does not count), and a return file
        /// that is not a .txt file.
        /// </summary>
        [Theory]
        [InlineData(3, "ret.txt")]
        [InlineData(2, "ret.dat")]
        public void ReturnWriteBackRefusesReturnFileThatDoesNotMatch(int records, string returnName)
        {
            string source = WriteSource("1");
            string sheet = string.Empty;
            UnitInfo unit = Unit("1");
            TransferConsole console = Transfer(unit, source, ref sheet);
            string returnFile = Path.Combine(dir, returnName);
            List<string> lines = new List<string>();
            for (int serial = 1; serial <= records; serial++)
                lines.Add(ReturnRecord("000", "6222020200112233445", serial, 100, 100));
            File.WriteAllLines(returnFile, lines, AppConstant.AppEncoding);
            byte[] before = File.ReadAllBytes(source);

            bool result = true;
            int boxes = Dialogs.CloseWhile(() => result = new ReturnConsole(unit, bar).WriteBack(returnFile, source, sheet, console.ErrorLines));

            Assert.False(result);
            Assert.Equal(1, boxes);
            Assert.Equal(before, File.ReadAllBytes(source));
        }

        /// <summary>
        /// A JJDFX file (template 2) carries in Q1 the SM3 digest of its rows' accounts and amounts
        /// in fen; a row changed after signing makes the transfer refuse the file.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TransferChecksSm3OfJjdfxFile(bool altered)
        {
            UnitInfo unit = Unit("0");
            unit.Formats = new FileFormat();
            unit.Formats.SetTemplate("2", true);
            string verify = Signed();
            byte[] digest = new byte[32];
            byte[] data = System.Text.Encoding.Default.GetBytes(verify);
            Org.BouncyCastle.Crypto.Digests.SM3Digest sm3 = new Org.BouncyCastle.Crypto.Digests.SM3Digest();
            sm3.BlockUpdate(data, 0, data.Length);
            sm3.DoFinal(digest, 0);
            string file = Path.Combine(dir, "pay.JJDFX");
            WriteJjdfx(file, BitConverter.ToString(digest).Replace("-", ""), altered);

            TransferConsole console = new TransferConsole(unit, file, false, bar);
            console.SelectedTemplateID = "2";
            string sheet = string.Empty;
            bool result = false;
            int boxes = Dialogs.CloseWhile(() => result = console.Analysis(ref sheet, "代发工资模板"));

            Assert.Equal(!altered, result);
            Assert.Equal(altered ? 1 : 0, boxes);
            Assert.Equal(altered ? 0 : 2, console.ObdevanList.Count);
        }

        // Accounts and amounts as the bank signs them: account, then yuan times 100.
        static string Signed()
        {
            string verify = string.Empty;
            for (int r = 1; r < rows.Length; r++)
                if (r != 2)
                    verify += rows[r][1] + (double.Parse(rows[r][2]) * 100.0).ToString();
            return verify;
        }

        // Template 2 columns: 户名 1, 卡号 2, 行别 3, 应处理金额 8; the digest in Q1. The bad
        // account row is left out; the altered file pays 王五 more than was signed.
        static void WriteJjdfx(string file, string digest, bool altered)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("工资");
            NPOI.SS.UserModel.IRow head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("户名");
            head.CreateCell(16).SetCellValue(digest);
            int line = 1;
            for (int r = 1; r < rows.Length; r++)
            {
                if (r == 2)
                    continue;
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(line++);
                row.CreateCell(0).SetCellValue(rows[r][0]);
                row.CreateCell(1).SetCellValue(rows[r][1]);
                row.CreateCell(2).SetCellValue(AppConstant.BankFlag.OBDEVAN);
                row.CreateCell(7).SetCellValue(altered && r == 3 ? "300" : rows[r][2]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);
        }
    }
}
