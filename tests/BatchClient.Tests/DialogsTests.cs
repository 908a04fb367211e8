using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.CustomerData;
using BatchClient.FormConsole;
using BatchClient.Forms;
using BatchClient.Forms_Sign;
using Obdevan.Gab.Common.Utility;
using Xunit;
using ZenveRex;

namespace BatchClient.Tests
{
    /// <summary>
    /// The 001 dialogs the main window opens, driven through their own buttons: file-format
    /// management, old-data upgrade, decrypt/unpack and batch compress.
    /// </summary>
    public class DialogsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "dialogs" + Guid.NewGuid().ToString("N"));

        public DialogsTests()
        {
            ProgramFolder.Install("Settings.xml", "import_error.txt");
            Directory.CreateDirectory(dir);
            AppConstant.Is19_9Found = false;
            AppConstant.TransferTemplate.SelectedIndex = -1;
        }

        public void Dispose()
        {
            Program.AppDBC = null;
            XceedZipLib.XceedZipClass.Licensed = false;
            Directory.Delete(dir, true);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        [Fact]
        public void FormatManageSavesFormatsThatFormatTransferReads()
        {
            Program.AppDBC = new DBController(Path.Combine(dir, "UnitCustomInfos.xml"));
            Program.AppDBC.AddUnit(new UnitInfo("000000001", "001", "1", "U001", "测试单位", "6222020200112233440", "", "", "人民币"));
            string file = Path.Combine(dir, "pay.txt");
            File.WriteAllLines(file, new[] { "户名|账号|金额|备注", "张三|6222020200112233445|100.50|工资", "王五|6222020200112233446|30|奖金" }, AppConstant.AppEncoding);

            using (FormatManage form = new FormatManage(Program.AppDBC.FindAllUnitBaseInfo()))
            {
                form.Show();
                Find<ComboBox>(form, "combFormat").SelectedIndex = 1;
                Find<TextBox>(form, "txtSignal").Text = "|";
                Find<TextBox>(form, "txtStart").Text = "2";
                Find<TextBox>(form, "txtEnd").Text = "2";
                Assert.Equal(0, Dialogs.CloseWhile(() => Click(form, "btnNext")));
                Assert.True(Program.AppDBC.HasFileFormat("000000001"));

                string[] columns = { "txtLoc9", "txtLoc1", "txtLoc2", "txtLoc8", "txtLoc3", "txtLoc4" };
                for (int i = 0; i < columns.Length; i++)
                    Find<TextBox>(form, columns[i]).Text = (i + 1).ToString();
                Assert.Equal(1, Dialogs.CloseWhile(() => Click(form, "btnSave")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            UnitInfo unit = Program.AppDBC.FindUnitAllInfo("000000001");
            Assert.Equal(FileFormatType.RangeTXT, unit.Formats.FileType);
            Assert.Equal(2, unit.Formats.DataCount);
            string sheet = string.Empty;
            using (Panel panel = new Panel())
            {
                ProgressBar bar = new ProgressBar();
                panel.Controls.Add(bar);
                TransferConsole console = new TransferConsole(unit, file, false, bar);
                Assert.True(console.Analysis(ref sheet, "否"));
                Assert.Equal(2, console.ObdevanList.Count);
                Assert.Equal("6222020200112233445", ((Customer)console.ObdevanList[0]).Account);
                Assert.Equal("10050", ((Customer)console.ObdevanList[0]).Amount);
                Assert.Equal(130.50m, console.Gather.SumOfOBDEVAN);
            }
        }

        [Fact]
        public void UpdateDBFormUpgradesTheChosenOldFileAndKeepsTheProgramFile()
        {
            string old = Path.Combine(dir, "old.xml");
            File.WriteAllText(old,
                "<Units><Unit unitCustNum=\"U1\" unitName=\"老单位\" unitAccount=\"1\" proxyNum=\"111\" proxyType=\"001\" proxyFlag=\"0\">"
                + "<Customs><Custom custID=\"C1\" custName=\"张三\" cardNum=\"6222\" /></Customs></Unit></Units>");
            byte[] programFile = File.Exists(AppConstant.DB_FILE_COMPLETE_NAME) ? File.ReadAllBytes(AppConstant.DB_FILE_COMPLETE_NAME) : null;

            using (UpdateDBForm form = new UpdateDBForm())
            {
                form.Show();
                Assert.Equal(AppConstant.DB_FILE_COMPLETE_NAME, Find<TextBox>(form, "txtFile").Text);
                Find<TextBox>(form, "txtFile").Text = old;
                // "升级成功", then the question whether to replace the program's file, declined
                Assert.Equal(2, Dialogs.CloseWhile(() => Click(form, "btnUpdate")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.False(new DBUpdateController(old).NeedUpdate());
            Assert.True(new DBController(old).CheckDBHealth());
            Assert.Equal(programFile, File.Exists(AppConstant.DB_FILE_COMPLETE_NAME) ? File.ReadAllBytes(AppConstant.DB_FILE_COMPLETE_NAME) : null);
        }

        [Fact]
        public void UpdateDBFormRefusesAFileThatIsNoDataFile()
        {
            string other = Path.Combine(dir, "notes.xml");
            File.WriteAllText(other, "not xml");
            using (UpdateDBForm form = new UpdateDBForm())
            {
                form.Show();
                Find<TextBox>(form, "txtFile").Text = other;
                Assert.Equal(1, Dialogs.CloseWhile(() => Click(form, "btnUpdate")));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Equal("not xml", File.ReadAllText(other));
        }

        GenerateConsole Generate(string proxyFlag, string protocol, out int dialogs)
        {
            Program.AppDBC = new DBController(Path.Combine(dir, "UnitCustomInfos.xml"));
            UnitInfo unit = new UnitInfo("000000001", "001", proxyFlag, "U001", "测试单位", "6222020200112233440", "102100099990", "测试单位", "人民币");
            Program.AppDBC.AddUnit(unit);
            Program.AppDBC.AddCustomer("000000001", new CustomerInfo("1", "张三", "6222020200112233445", true, "", "", "", ""));
            Program.AppDBC.AddCustomer("000000001", new CustomerInfo("2", "李四", "6013821000012345", false, "313100000013", "00100", protocol, ""));
            TableData.AmountTable table = new TableData.AmountTable("000000001");
            table.Add(new TableData.AmountRecord("1", "张三", "6222020200112233445", 100.5m, "", "工资", "", true));
            table.Add(new TableData.AmountRecord("2", "李四", "6013821000012345", 20m, "", "工资", "", false));
            GenerateConsole console = new GenerateConsole(table, Program.AppDBC.FindUnitBaseInfo("000000001"), false, false);
            bool done = false;
            dialogs = Dialogs.CloseWhile(() => done = console.Excute());
            Assert.Equal(dialogs == 0, done);
            return console;
        }

        [Fact]
        public void GenerateConsoleSplitsTheAmountsWithItsProgressWindow()
        {
            int dialogs;
            GenerateConsole console = Generate("1", "", out dialogs);
            Assert.Equal(0, dialogs);
            Assert.Single(console.ObdevanList);
            Assert.Single(console.OtherList);
            Assert.Equal("10050", ((Customer)console.ObdevanList[0]).Amount);
            Assert.Equal(2, ((Customer)console.OtherList[0]).SerialNum);
            Assert.Equal(100.5m, console.Gather.SumOfOBDEVAN);
            Assert.Equal(20m, console.Gather.SumOfOther);
            Assert.Equal(1, console.Gather.CountOfOther);
        }

        [Theory]
        [InlineData("1", "P-1")]   // a debit unit pays out: the other-bank customer has no protocol
        [InlineData("2", "")]      // a credit unit collects: the protocol is required
        public void GenerateConsoleRefusesAProtocolThatDoesNotFitTheUnit(string proxyFlag, string protocol)
        {
            int dialogs;
            GenerateConsole console = Generate(proxyFlag, protocol, out dialogs);
            Assert.Equal(1, dialogs);
            Assert.Empty(console.OtherList);
        }

        string Plain()
        {
            string plain = Path.Combine(dir, "ret.plain");
            File.WriteAllText(plain, "0001|张三|6222020200112233445|100.50|处理成功\r\n", AppConstant.AppEncoding);
            return plain;
        }

        string Decode(string file)
        {
            using (DecodeForm form = new DecodeForm())
            {
                form.Show();
                Find<TextBox>(form, "txtFile").Text = file;
                Assert.Equal(1, Dialogs.CloseWhile(() => Click(form, "btnDecode")));
            }
            return Path.Combine(dir, Path.GetFileNameWithoutExtension(file) + "__(已解密的明文文件).txt");
        }

        [Fact]
        public void DecodeFormUnpacksAZippedBase64BankFile()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string plain = Plain();
            string base64 = Path.Combine(dir, "bank.base64");
            Base64.Encrypt(plain, base64);
            string zip = Path.Combine(dir, "bank.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                archive.CreateEntryFromFile(base64, "bank.base64");
            File.Delete(base64);

            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(Decode(zip)));
        }

        [Fact]
        public void DecodeFormRefusesAZipOfTwoFilesAndDecodesPlainBase64()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string plain = Plain();
            string zip = Path.Combine(dir, "two.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(plain, "a.base64");
                archive.CreateEntryFromFile(plain, "b.base64");
            }
            Assert.False(File.Exists(Decode(zip)));

            string txt = Path.Combine(dir, "ret.txt");
            Base64.Encrypt(plain, txt);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(Decode(txt)));
        }

        [Fact]
        public void PressFormZipsTheCheckedFilesAndRefusesZips()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string plain = Plain();
            string txt = Path.Combine(dir, "wage.txt");
            File.Copy(plain, txt);
            string oldZip = Path.Combine(dir, "old.zip");
            File.WriteAllText(oldZip, "zip");
            string skipped = Path.Combine(dir, "skip.txt");
            File.Copy(plain, skipped);

            using (PressForm form = new PressForm())
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dgvPressInfo");
                PressDataSet.PressInfoDataTable table = ((PressDataSet)((BindingSource)grid.DataSource).DataSource).PressInfo;
                foreach (string file in new[] { txt, oldZip, skipped })
                {
                    PressDataSet.PressInfoRow row = table.NewPressInfoRow();
                    row.CheckState = file != skipped;
                    row.Id = table.Rows.Count + 1;
                    row.Source = file;
                    row.Destiny = string.Empty;
                    row.Result = "未处理";
                    table.Rows.Add(row);
                }
                Button ok = Find<Button>(form, "btnOK");
                Assert.Equal(1, Dialogs.CloseWhile(() =>
                {
                    ok.PerformClick();
                    DateTime end = DateTime.Now.AddSeconds(30);
                    while (!ok.Enabled && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                }));

                PressDataSet.PressInfoRow done = (PressDataSet.PressInfoRow)table.Rows[0];
                Assert.Equal("加密压缩成功", done.Result);
                Assert.Equal(dir + "\\wage.zip", done.Destiny);
                Assert.Equal("不能对zip文件进行加密压缩", ((PressDataSet.PressInfoRow)table.Rows[1]).Result);
                Assert.Equal("未处理", ((PressDataSet.PressInfoRow)table.Rows[2]).Result);
            }

            using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(dir, "wage.zip")))
            {
                Assert.Single(archive.Entries);
                archive.Entries[0].ExtractToFile(Path.Combine(dir, "entry.base64"));
            }
            Base64.Decrypt(Path.Combine(dir, "entry.base64"), Path.Combine(dir, "back.txt"));
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(Path.Combine(dir, "back.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "skip.zip")));
        }
    }
}
