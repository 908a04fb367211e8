using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using BatchClient.Constant;
using BatchClient.CustomerData;
using BatchClient.FormConsole;
using CrystalDecisions.CrystalReports.Engine;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using Obdevan.Telralin.BatchClient.Common;
using Xunit;

namespace BatchClient.Tests
{
    /// <summary>
    /// Printing: the lists PrinterController builds for fee-based send/return files and custody
    /// return files, read back from the report stand-in's data source and parameters.
    /// </summary>
    public class PrintingTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "printtests_" + Guid.NewGuid().ToString("N"));
        private readonly ZenveRex.UnitInfo unit = new ZenveRex.UnitInfo("123456789", "001", "1", "1", "测试单位", "1234567890123456789", "102100099996", "代理户名", "人民币");

        public PrintingTests()
        {
            Directory.CreateDirectory(dir);
            ProgramFolder.Install("Settings.xml",
                "PrintProfile/SpecialFundOpeningAccount_Return.xml", "PrintProfile/AccountingManagement_Return.xml", "PrintProfile/ACIFundBathMaintain_Return.xml",
                "PrintProfile/SpecialFundOpeningAccount_Send.xml", "PrintProfile/AccountingManagement_Send.xml", "PrintProfile/ACIFundBathMaintain_Send.xml",
                "SendProfile/AccountingManagement.xml");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static string Parameter(ReportDocument report, string name)
        {
            return (string)report.ParameterFields[name].CurrentValue;
        }

        [Fact]
        public void FeeBasedSendListsCountAndSumThisBankAndOtherBanks()
        {
            var own = new ArrayList
            {
                new OBDEVANCustomChecked("12345678901234", "10050", "", "工资", "张三", 1),
                new OBDEVANCustomChecked("12345678901235", "3000", "", "工资", "王五", 2),
            };
            var other = new ArrayList { new OtherCustomer("6013821000012345", "2000", "", "", "李四", "103100000026", "00101", "", "", 3, AppConstant.BankFlag.Other) };
            var gather = new GatherInfo();
            gather.SetValue(130.50m, 20.00m, 2, 1, ZenveRex.AmountUnit.YUAN);
            string file = Path.Combine(dir, "send__(明文文件仅供打印，不上传银行).txt");
            Assert.True(new SendConsole(unit, true, true).Generate(file, own, other, new ArrayList(), gather, false, false));

            var controller = new PrinterController();
            bool isTwoOther = false;
            Assert.True(controller.IsSendFromFeeBasedBusiness(file, ref isTwoOther));
            Assert.Equal("123456789", controller.GetAgentNo(file, false, isTwoOther));

            var sum = (ReportDocument)controller.PrintFeeBasedSendFile(0, file, unit, isTwoOther);
            var rows = ((DataTable)sum.DataSource).Rows.Cast<DataRow>().Select(r => string.Format("{0}|{1}|{2:F2}", r["Name"], r["Count"], r["Amount"]));
            Assert.Equal(new[] { AppConstant.BankFlag.OBDEVAN_CHS + "|2|130.50", "其它银行|1|20.00", "合计|3|150.50" }, rows);
            Assert.Equal("元", Parameter(sum, "currency"));

            var detail = (ReportDocument)controller.PrintFeeBasedSendFile(1, file, unit, isTwoOther);
            Assert.Equal(new[] { "2", "130.50", "1", "20.00" }, new[] { "obdevanCount", "obdevanSum", "otherCount", "otherSum" }.Select(p => Parameter(detail, p)));
            Assert.Equal("send", Parameter(detail, "fileName"));
            Assert.Equal(3, ((DataTable)detail.DataSource).Rows.Count);
        }

        /// <summary>
        /// A fixed-width line of the given length with text placed at byte positions.
        /// </summary>
        static string Line(int length, params object[] placed)
        {
            byte[] bytes = Enumerable.Repeat((byte)' ', length).ToArray();
            for (int i = 0; i < placed.Length; i += 2)
            {
                byte[] text = AppConstant.AppEncoding.GetBytes((string)placed[i + 1]);
                Array.Copy(text, 0, bytes, (int)placed[i], text.Length);
            }
            return AppConstant.AppEncoding.GetString(bytes);
        }

        /// <summary>
        /// This bank's records (201 bytes) and an other bank's (546 bytes) in one return file: the
        /// summary list gets each side's count and sums from the detail rows.
        /// </summary>
        [Fact]
        public void FeeBasedReturnSummaryCountsThisBankAndOtherBanks()
        {
            Func<string, string, int, long, long, string> ownDetail = (status, acc, serial, amt, act) =>
                Line(201, 0, status, 3, "2", 4, "123456789", 16, acc, 36, serial.ToString("D6"), 42, amt.ToString("D17"), 59, act.ToString("D17"), 111, "20261213");
            string file = Path.Combine(dir, "ret__(已解密的明文文件).txt");
            File.WriteAllLines(file, new[]
            {
                ownDetail("001", "12345678901234", 1, 10050, 10050),
                ownDetail("002", "12345678901235", 2, 3000, 0),
                Line(201, 0, "001", 3, "1", 4, "123456789", 42, 13050L.ToString("D17"), 59, 10050L.ToString("D17"), 76, 2L.ToString("D17"), 93, 2L.ToString("D17")),
                Line(546, 0, "2", 1, "123456789", 10, "001", 30, "00000003", 39, "1", 67, "6013821000012345", 99, "李四", 227, 2000L.ToString("D15"), 250, 2000L.ToString("D15"), 325, "20261213", 333, "09"),
                Line(546, 0, "1", 1, "123456789", 39, "1", 219, "00000001", 227, 2000L.ToString("D15"), 242, "00000001", 250, 2000L.ToString("D15"), 333, "09"),
            }, AppConstant.AppEncoding);

            var controller = new PrinterController();
            bool isTwoOther = false;
            Assert.True(controller.IsReturnFromFeeBasedBusiness(file, ref isTwoOther));
            Assert.False(isTwoOther);
            Assert.Equal("123456789", controller.GetAgentNo(file, true, isTwoOther));

            var report = (ReportDocument)controller.PrintFeeBasedReturnFile(0, file, unit, isTwoOther);
            Assert.IsType<BatchClient.Printer.CrystalReport2>(report);
            var table = (DataTable)report.DataSource;
            Assert.Equal(new[] { AppConstant.BankFlag.OBDEVAN_CHS, AppConstant.BankFlag.OBDEVAN_CHS, "其它银行" }, table.Rows.Cast<DataRow>().Select(r => (string)r["bankf"]));
            Assert.Equal(new[] { "2", "130.50", "2", "100.50" },
                new[] { "OBDEVANSumCountFromDetail", "OBDEVANSumAmountFromDetail", "OBDEVANActSumCountFromDetail", "OBDEVANActSumAmountFromDetail" }.Select(p => Parameter(report, p)));
            Assert.Equal(new[] { "1", "20.00", "1", "20.00" },
                new[] { "OtherSumCount", "OtherSumAmount", "OtherActSumCount", "OtherActSumAmount" }.Select(p => Parameter(report, p)));
            Assert.Equal("ret", Parameter(report, "fileName"));
            Assert.Equal("3", Parameter(report, "RecordCount"));
        }

        /// <summary>
        /// A simple-layout (1918-byte) return sums the other bank's settled, not ordered, amount,
        /// and a later 201-byte return on the same controller no longer prints in the simple layout.
        /// </summary>
        [Fact]
        public void SimpleReturnSumsOtherBankSettledAmountAndDoesNotLeakIntoTheNextFile()
        {
            // Status 0, sum flag 8, account 46, serial 80, amount 88, settled 105, date 274, name 355, bank flag 507.
            Func<string, int, long, long, string, string> simpleDetail = (status, serial, amt, act, bank) =>
                Line(1918, 0, status, 8, "2", 46, "6013821000012345", 80, serial.ToString("D8"), 88, amt.ToString("D17"), 105, act.ToString("D17"), 274, "20261213", 355, "李四", 507, bank);
            string simple = Path.Combine(dir, "simple.txt");
            File.WriteAllLines(simple, new[] { simpleDetail("00000001", 1, 1000, 1000, "2"), simpleDetail("00000002", 2, 2000, 0, "1") }, AppConstant.AppEncoding);
            string normal = Path.Combine(dir, "normal.txt");
            File.WriteAllLines(normal, new[] { Line(201, 0, "001", 3, "2", 4, "123456789", 16, "12345678901234", 36, "000001", 42, 1000L.ToString("D17"), 59, 1000L.ToString("D17"), 111, "20261213") }, AppConstant.AppEncoding);

            var controller = new PrinterController();
            bool isTwoOther = false;
            Assert.True(controller.IsReturnFromFeeBasedBusiness(simple, ref isTwoOther));
            var report = (ReportDocument)controller.PrintFeeBasedReturnFile(0, simple, unit, isTwoOther);
            Assert.IsType<BatchClient.Printer.TwoOtherSimpleReturnReport1>(report);
            Assert.Equal(new[] { "1", "20.00", "1", "0.00" },
                new[] { "OtherSumCount", "OtherSumAmount", "OtherActSumCount", "OtherActSumAmount" }.Select(p => Parameter(report, p)));

            Assert.True(controller.IsReturnFromFeeBasedBusiness(normal, ref isTwoOther));
            Assert.IsType<BatchClient.Printer.CrystalReport2>(controller.PrintFeeBasedReturnFile(0, normal, unit, isTwoOther));
        }

        /// <summary>
        /// A custody send file as 005's file system writes it (SendProfile layout) is read by the
        /// send print profile: the summary gets the business, count and amount; the detail list the rows.
        /// </summary>
        [Fact]
        public void CustodySendFileFromTheFileSystemPrintsItsSummaryAndDetails()
        {
            var table = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.FundsTrusteeshipDataSet.AccountingManagementDataTable();
            foreach (string amount in new[] { "100.50", "20" })
                table.Rows.Add("1001020338000000123", "某某公司托管户", "专项资金", amount, "张三", "6222020200001234567", "储蓄户", "货款", "无", "", "", "", "", "", "");
            var type = Obdevan.Gab.BatchClient.Business.FundsTrusteeship.FundsTrusteeshipBusinessType.AccountingGathering;
            var fs = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending.AccountingManagementFileSystem(
                new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AgentDocument("123456789", "001"), table, (int)type, type);
            fs.Read();
            fs.Summarize();
            fs.FileName = Path.Combine(dir, "custody-send.txt");
            Assert.Equal(3, fs.Write());

            var controller = new PrinterController();
            var summary = (ReportDocument)controller.PrintOtherSendFile(0, fs.FileName);
            Assert.IsType<Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports.SummaryReport>(summary);
            Assert.Equal(new[] { "安心账户托管资金批量账务处理——转入", "123456789", "2", "120.50" },
                new[] { "BUSINESS", "AGENTNO", "COUNTER", "AMOUNT" }.Select(p => Parameter(summary, p)));

            var detail = (ReportDocument)controller.PrintOtherSendFile(1, fs.FileName);
            Assert.Equal(new[] { "100.50", "20.00" }, ((DataTable)detail.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["AMOUNT"]));
            Assert.Equal("缴款账号", ((TextObject)detail.ReportDefinition.ReportObjects["Text5"]).Text);
        }

        [Fact]
        public void CustodyReturnPrintedAsFailedOnlyHandsOverTheFailedRows()
        {
            BankFileGetterProfile profile = BankFileGetterProfile.ReadFrom(Path.Combine(ConstantPaths.PrintProfileStructurePath, "AccountingManagement_Return.xml"));
            var fields = profile.RecordProfile.SumInformations.Concat(profile.RecordProfile.DetailInformations)
                .Concat(new[] { new PrintField { Name = "RECORDF", Start = profile.RecordProfile.FlagPosition } })
                .GroupBy(f => f.Name).ToDictionary(g => g.Key, g => g.First().Start);
            Func<string[], string> record = values => Line(profile.LengthOfLine,
                values.Select((v, i) => i % 2 == 0 ? (object)fields[v] : v).ToArray());
            string file = Path.Combine(dir, "custody.txt");
            File.WriteAllLines(file, new[]
            {
                record(new[] { "RECORDF", "1", "AGENTNO", "987654321", "AGENTTP", "002", "ZONENO", "01234", "BRNO", "00567", "WORKDATE", "20261213", "COUNTER", "3" }),
                record(new[] { "RECORDF", "2", "COUNTER", "1", "ACCNO", "6222020200112233445", "ACCNAME", "张三", "AMOUNT", "10050", "FLAG", "0" }),
                record(new[] { "RECORDF", "2", "COUNTER", "2", "ACCNO", "6222020200112233446", "ACCNAME", "李四", "AMOUNT", "3000", "FLAG", "1", "BACKUP3", "账号不存在" }),
                record(new[] { "RECORDF", "2", "COUNTER", "3", "ACCNO", "6222020200112233447", "ACCNAME", "王五", "AMOUNT", "200", "FLAG", "0" }),
            }, AppConstant.AppEncoding);

            var report = (ReportDocument)new PrinterController().PrintOtherReturnFile(2, file);

            Assert.IsType<Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports.AccountingManagementReturnReport>(report);
            var rows = ((DataTable)report.DataSource).Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "6222020200112233446|30.00|账号不存在" }, rows.Select(r => string.Join("|", ((string)r["ACCNO"]).Trim(), r["AMOUNT"], ((string)r["BACKUP3"]).Trim())));
            Assert.Equal(new[] { "987654321", "2", "1", "20261213" }, new[] { "AGENTNO", "SUCCCOUNTER", "FAILEDCOUNTER", "WORKDATE" }.Select(p => Parameter(report, p)));
        }
    }
}
