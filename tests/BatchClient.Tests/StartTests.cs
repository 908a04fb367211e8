using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.FormConsole;
using BatchClient.TableData;
using Xunit;

namespace BatchClient.Tests
{
    /// <summary>
    /// The program's start as Program.Main joins it: the database in the program folder, then the
    /// main window; its unit, customer and amount tabs driven through their own handlers.
    /// </summary>
    public class StartTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "start" + Guid.NewGuid().ToString("N"));
        readonly MainForm form;

        public StartTests()
        {
            Directory.CreateDirectory(dir);
            ProgramFolder.Install("Settings.xml", "BusinessType.txt", "BusinessType2.txt", "import_error.txt");
            // An empty data folder: no database yet.
            File.Delete(AppConstant.DB_FILE_COMPLETE_NAME);
            Program.AppDBC = null;
            ZenveRex.DBController db = Program.AppDBC;
            form = new MainForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Program.AppDBC = null;
            File.Delete(AppConstant.DB_FILE_COMPLETE_NAME);
            Directory.Delete(dir, true);
        }

        T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void Set(string control, string text)
        {
            Get<Control>(control).Text = text;
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Selects a tab; the agent dialog that the customer and amount tabs open is answered with
        /// its first unit, any other dialog is closed.
        /// </summary>
        void SelectTab(string page)
        {
            Dialogs.CloseWhile(() => Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>(page), f =>
            {
                if (f is AgentForm)
                    f.DialogResult = DialogResult.OK;
                return f is AgentForm;
            });
        }

        void AddUnitAndCustomers(bool otherBank)
        {
            Set("txtUnitID", "1");
            Set("txtUnitName", "测试单位");
            Set("txtAgentAccountName", "测试单位");
            Set("txtUnitAccount2", "12345678901234");
            Set("txtAgentNo", "123456789");
            Set("txtAgentTp", "001");
            Set("txtObdevanBankNumber", "102100099996");
            Assert.Equal(0, Dialogs.CloseWhile(() => Click("btnUnitAdd")));

            SelectTab("tpageCustom");
            Assert.Equal("123456789", Get<Label>("lblProxyNumber").Text);
            Set("txtEmpNum", "1");
            Set("txtEmpName", "张三");
            Set("txtEmpAcc", "6222020200112233445");
            Assert.Equal(0, Dialogs.CloseWhile(() => Click("btnCusAdd")));
            if (!otherBank)
                return;
            // An other-bank payee, its business type chosen by name from the shipped list.
            Set("txtEmpNum", "2");
            Set("txtEmpName", "李四");
            Set("txtEmpAcc", "6013821000012345");
            Get<ComboBox>("cobBankF").SelectedIndex = 1;
            Set("txtBusinessTp", "普通贷记");
            Set("txtBankNum", "103100000026");
            Assert.Equal(0, Dialogs.CloseWhile(() => Click("btnCusAdd")));
        }

        [Fact]
        public void StartOnEmptyFolderCreatesDatabaseAndShowsFourTabs()
        {
            Assert.True(File.Exists(AppConstant.DB_FILE_COMPLETE_NAME));
            Assert.Equal(new[] { "单位管理", "员工/客户管理", "金额录入", "打印" },
                Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
        }

        [Fact]
        public void UnitAndCustomersAddedThroughTheirTabsAreStored()
        {
            AddUnitAndCustomers(true);

            var stored = new ZenveRex.DBController(AppConstant.DB_FILE_COMPLETE_NAME);
            ZenveRex.UnitInfo unit = stored.FindUnitBaseInfo("123456789");
            Assert.Equal("测试单位", unit.UnitName);
            Assert.Equal(ZenveRex.DRCRF.DEBIT, unit.ProxyFlag);
            Assert.Equal("6222020200112233445", stored.FindCustomer("123456789", "1").Account);
            ZenveRex.CustomerInfo other = stored.FindCustomer("123456789", "2");
            Assert.False(other.IsObdevan);
            Assert.Equal("00104", other.BusinessType);
            Assert.Equal(2, Get<DataGridView>("dgCustom").Rows.Count);
        }

        /// <summary>
        /// 导入员工/客户 on the customer tab: the chosen text file's good row is stored and listed, the
        /// bad one is shown in the error list.
        /// </summary>
        [Fact]
        public void CustomersImportedFromTheCustomerTabAreListed()
        {
            AddUnitAndCustomers(false);
            string file = Path.Combine(dir, "customers.txt");
            File.WriteAllLines(file, new[] { "编号|姓名|账号|行别", "2|李四|6222020200112233446|2", "3|王五|12345|2" }, AppConstant.AppEncoding);
            int errors = -1;
            bool started = false;
            Dialogs.CloseWhile(() => Click("btnCusImport"), f =>
            {
                if (f is Forms_Sign.ImportCustomerForm && !started)
                {
                    started = true;
                    Control[] box = f.Controls.Find("txtFile", true);
                    box[0].Text = file;
                    Button import = (Button)f.Controls.Find("btnImport", true)[0];
                    f.BeginInvoke((Action)import.PerformClick);
                }
                else if (f is Obdevan.Telralin.BatchClient.Common.ResultForm)
                    errors = ((Obdevan.Telralin.BatchClient.Common.ResultForm)f).ResultDetail.Rows.Count;
                return f is Forms_Sign.ImportCustomerForm;
            });
            Assert.Equal(1, errors);
            Assert.Equal(new[] { "1", "2" }, Get<DataGridView>("dgCustom").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustNum"].Value.ToString()).ToArray());
            Assert.Equal("李四", Program.AppDBC.FindCustomer("123456789", "2").Name);
        }

        /// <summary>
        /// The amount tab lists the unit's payees (this bank's only, so not the two-other layout);
        /// the amounts typed in go, as GenerateFile sends them, through GenerateConsole and
        /// SendConsole with the tab's own flags, and the send file carries the detail record (before,
        /// the tab's send file had only its counts).
        /// </summary>
        [Fact]
        public void SendFileFromAmountTabHasDetailRecords()
        {
            AddUnitAndCustomers(false);
            SelectTab("tpageAmt");
            DataGridView grid = Get<DataGridView>("dgAmtInput");
            Assert.Equal(1, grid.Rows.Count);
            // Nothing typed yet: leaving the tab asks nothing.
            TabControl tabs = Get<TabControl>("tabControl1");
            Assert.Equal(0, Dialogs.CloseWhile(() => tabs.SelectedTab = Get<TabPage>("tpageUnit")));
            Assert.Equal("tpageUnit", tabs.SelectedTab.Name);
            grid["AmtMoeny", 0].Value = "100.5";
            Assert.Equal("100.50", grid["AmtMoeny", 0].Value);

            var amt = (AmountTable)typeof(MainForm).GetMethod("GetAmountTable", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { "123456789", false });
            ZenveRex.UnitInfo unit = Program.AppDBC.FindUnitAllInfo("123456789");
            bool twoOther = Get<bool>("isUseTwoOther");
            var gen = new GenerateConsole(amt, unit, true, twoOther);
            bool generated = false;
            Assert.Equal(0, Dialogs.CloseWhile(() => generated = gen.Excute()));
            Assert.True(generated);
            string file = Path.Combine(dir, "send.txt");
            Assert.True(new SendConsole(unit, true, false).Generate(file, gen.ObdevanList, gen.OtherList, gen.TwoOtherList, gen.Gather, twoOther, Get<bool>("isSimple")));

            string[] lines = File.ReadAllLines(file, AppConstant.AppEncoding);
            Assert.Equal(new[] { "1", "0" }, lines.Take(2).ToArray());
            Assert.Equal(2, lines.Length - 2);
            Assert.Contains("6222020200112233445", lines[2]);
            Assert.Contains("10050", lines[3]);
        }
    }
}
