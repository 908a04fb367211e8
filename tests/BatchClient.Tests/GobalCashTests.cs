using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NPOI.HSSF.UserModel;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Xunit;
using GCM = Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace BatchClient.Tests
{
    /// <summary>
    /// Trade finance (003): per module, an Excel file made from the shipped template with two good
    /// rows and one bad row goes through the module's ImportSystem (with its ImportChecker and the
    /// embedded Checker.xml), and the good rows go through its GeneratePlainSystem into a send file
    /// laid out by the module's record profile, as the module's form does.
    /// </summary>
    public class GobalCashTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "gcm" + Guid.NewGuid().ToString("N"));

        public GobalCashTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A copy of Template\name.xls with the rows filled in from row 2.
        /// </summary>
        string Workbook(string template, params string[][] rows)
        {
            HSSFWorkbook book;
            using (FileStream s = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", template + ".xls")))
                book = new HSSFWorkbook(s);
            Assert.Equal(rows[0].Length, book.GetSheetAt(0).GetRow(0).LastCellNum);
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = book.GetSheetAt(0).CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            string file = Path.Combine(dir, template + ".xls");
            using (FileStream s = File.Create(file))
                book.Write(s);
            return file;
        }

        static string[] With(string[] row, int column, string value)
        {
            string[] copy = (string[])row.Clone();
            copy[column] = value;
            return copy;
        }

        /// <summary>
        /// Runs the import as the form's progress window does; the checks must open no message box.
        /// </summary>
        static void Import<T>(TransferSystem<T> importSys, GCM.GobalVariable.ErrorDataTable errors, int line) where T : DataTable, new()
        {
            Assert.Equal(0, Dialogs.CloseWhile(() => importSys.Read()));
            Assert.Equal(2, importSys.Records.Rows.Count);
            Assert.NotEqual(0, errors.Count);
            Assert.All(errors.Rows.Cast<DataRow>(), e => Assert.Equal(line, (int)e["Line"]));
        }

        static Obdevan.Gab.Common.RecordUtilities.DataTableReader Rows(DataTable table)
        {
            return new Obdevan.Gab.Common.RecordUtilities.DataTableReader { DataTable = table };
        }

        static readonly GlobalCashAgent agent = new GlobalCashAgent("123456789", "GCM");

        /// <summary>
        /// Reads, summarizes and writes the send file with the profile under SendProfile, as the
        /// form's generate button does; every record has the profile's width. Returns the records'
        /// fields by name.
        /// </summary>
        List<Dictionary<string, string>> Send<T>(FileTransferSystem<T> gps, string profile) where T : DataTable, new()
        {
            ProgramFolder.Install(Path.Combine("SendProfile", profile));
            gps.Read();
            gps.Summarize();
            gps.FileName = Path.Combine(dir, "send.txt");
            gps.RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, profile);
            Assert.Equal(3, gps.Write());
            var fields = XDocument.Load(gps.RecordXml).Root.Elements("Field")
                .Select(f => new { Name = (string)f.Attribute("name"), Width = (int)f.Attribute("width") }).ToList();
            Encoding gbk = Encoding.GetEncoding("gb18030");
            var result = new List<Dictionary<string, string>>();
            foreach (string line in File.ReadAllLines(gps.FileName, gbk))
            {
                byte[] bytes = gbk.GetBytes(line);
                Assert.Equal(fields.Sum(f => f.Width), bytes.Length);
                var record = new Dictionary<string, string>();
                int start = 0;
                foreach (var f in fields)
                {
                    record[f.Name] = gbk.GetString(bytes, start, f.Width).Trim();
                    start += f.Width;
                }
                result.Add(record);
            }
            Assert.Equal(3, result.Count);
            Assert.Equal("123456789", result[0]["AGENTNO"]);
            Assert.Equal(new[] { "2", "2", "1" }, result.Select(r => r["RECORDF"]));
            Assert.Equal("00002", result[2]["COUNTER"]);
            return result;
        }

        [Fact]
        public void BankDraft_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "2024-05-06", "", "甲公司", "1234567890", "全国汇票", "", "", "乙公司", "6222000011112222", "人民币", "转账", "1234.5", "货款", "", "" };
            // The third row names a draft kind the template does not offer.
            string xls = Workbook("银行汇票批量导入模板", good, With(good, 12, "100"), With(good, 5, "本票"));
            var importSys = new GCM.BankDraft.Operations.ImportSystem(new GCM.BankDraft.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.BankDraft.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "BankDraft.xml");
            Assert.Equal("101", records[0]["DRKIND"]);
            Assert.Equal("0000000000123450", records[0]["AMOUNT"]);
            Assert.Equal("0000000000133450", records[2]["AMOUNT"]);
        }

        [Fact]
        public void ForeignBillOpen_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "2024-05-06", "", "", "甲公司", "1234567890", "", "", "", "001", "", "乙公司", "", "102100099996", "美元", "1000", "兑付银行", "系统外", "", "BKCHCNBJ110", "货款", "", "", "", "" };
            // The third row is paid inside the system, but names a paying bank BIC and no bank number.
            string xls = Workbook("外汇汇票开立申请批量导入模板", good, With(good, 14, "日元"), With(good, 17, "系统内"));
            var importSys = new GCM.ForeignBillOpenRequest.Operations.ImportSystem(new GCM.ForeignBillOpenRequest.Operations.ImportReader(xls), 0);
            importSys.Checker = new GCM.ForeignBillOpenRequest.Operations.ImportChecker();
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.ForeignBillOpenRequest.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "ForeignBillOpenRequest.xml");
            Assert.Equal(new[] { "014", "027" }, records.Take(2).Select(r => r["CURRTYPE"]));
            Assert.Equal("002", records[0]["PAIDSYS"]);
        }

        [Fact]
        public void DomesticCreditOpen_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "甲公司", "1234567890", "", "", "开户银行", "102100099996", "乙公司", "6222000011112222", "受益人银行", "102100099997",
                "", "", "", "", "10000", "HT001", "5", "2024-12-31", "信开", "即期", "", "", "", "允许分批", "不允许", "", "上海", "汉堡", "2024-11-30", "2024-12-10", "", "" };
            // The third row is paid by negotiation but names no negotiating bank.
            string xls = Workbook("国内信用证开立申请批量导入模板", good, With(good, 19, "电开"), With(good, 20, "议付"));
            var importSys = new GCM.DomesticCreditOpen.Operations.ImportSystem(new GCM.DomesticCreditOpen.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.DomesticCreditOpen.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "DomesticCreditOpen.xml");
            Assert.Equal(new[] { "001", "002" }, records.Take(2).Select(r => r["CTYPE"]));
            Assert.Equal("002", records[0]["TFLAG"]);
            Assert.Equal("00000000002000000", records[2]["OAMOUNT"]);
        }

        [Fact]
        public void InternationalCreditModify_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "2024-05-06", "LC0001", "甲公司", "开证银行", "", "ABC Co", "USD", "1000", "USD", "2000", "", "", "" };
            // The third row changes nothing: amended currency, amount, shipment and expiry are all empty.
            string xls = Workbook("国际信用证修改申请批量导入模板", good, With(good, 8, "500"), With(With(good, 9, ""), 10, ""));
            var importSys = new GCM.InternationalCreditModify.Operations.ImportSystem(new GCM.InternationalCreditModify.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.InternationalCreditModify.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "InternationalCreditModify.xml");
            Assert.Equal("USD", records[0]["CCURCODE"]);
            Assert.Equal("0000000000050000", records[1]["AMOUNT"]);
        }

        [Fact]
        public void InternationalCreditPayRemit_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "LC0001", "", "", "2024-05-06", "USD", "1000.5", "1234567890", "2024-05-10", "" };
            // Yen amounts take no decimals.
            string xls = Workbook("国际信用证付汇批量导入模板", good, With(With(good, 5, "JPY"), 6, "1000"), With(good, 5, "JPY"));
            var importSys = new GCM.InternationalCreditPayRemit.Operations.ImportSystem(new GCM.InternationalCreditPayRemit.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.InternationalCreditPayRemit.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "InternationalCreditPayRemit.xml");
            Assert.Equal(new[] { "USD", "JPY" }, records.Take(2).Select(r => r["CURRENCY"]));
            Assert.Equal("0000000000100050", records[0]["AMOUNT"]);
        }

        [Fact]
        public void InternationalCreditProtest_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "LC0001", "HT001", "", "2024-05-06", "单据不符" };
            // The third row's group number is not a number.
            string xls = Workbook("国际信用证拒付批量导入模板", good, With(good, 1, "LC0002"), With(good, 0, "A0001"));
            var importSys = new GCM.InternationalCreditProtest.Operations.ImportSystem(new GCM.InternationalCreditProtest.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.InternationalCreditProtest.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "InternationalCreditProtest.xml");
            Assert.Equal(new[] { "LC0001", "LC0002" }, records.Take(2).Select(r => r["CREDITNO"]));
            Assert.Equal("单据不符", records[1]["REASON"]);
        }

        [Fact]
        public void CashierCheque_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "2024-05-06", "", "甲公司", "1234567890", "", "", "乙公司", "6222000011112222", "人民币", "转账", "500", "2024-05-20", "货款", "", "" };
            // The third row's amount has three decimals.
            string xls = Workbook("银行本票批量导入模板", good, With(good, 11, "1500.25"), With(good, 11, "12.345"));
            var importSys = new GCM.CashierCheque.Operations.ImportSystem(new GCM.CashierCheque.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.CashierCheque.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "CashierCheque.xml");
            Assert.Equal("001", records[0]["CURRTYPE"]);
            Assert.Equal("002", records[0]["PFLAG"]);
            Assert.Equal("0000000000200025", records[2]["AMOUNT"]);
        }

        [Fact]
        public void SignCheck_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "2024-05-06", "", "甲公司", "1234567890", "", "", "", "乙公司", "人民币", "800", "", "2024-05-08", "", "货款", "" };
            // The third row is drawn before it is issued.
            string xls = Workbook("签发支票批量导入模板", good, With(good, 9, "美元"), With(good, 12, "2024-05-01"));
            var importSys = new GCM.SignCheck.Operations.ImportSystem(new GCM.SignCheck.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.SignCheck.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "SignCheck.xml");
            Assert.Equal(new[] { "001", "014" }, records.Take(2).Select(r => r["CURRTYPE"]));
            Assert.Equal(new[] { "00001", "00002" }, records.Take(2).Select(r => r["DSZLNO"]));
        }

        [Fact]
        public void ForeignBillStopPayment_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "YW0001", "HP0001", "2024-05-06", "甲公司", "", "001", "", "", "乙公司", "美元", "1000", "", "2024-05-06", "2024-05-06" };
            // Yen amounts take no decimals.
            string xls = Workbook("外汇汇票止付批量导入模板", good, With(good, 1, "YW0002"), With(With(good, 10, "日元"), 11, "1000.5"));
            var importSys = new GCM.ForeignBillStopPayment.Operations.ImportSystem(new GCM.ForeignBillStopPayment.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.ForeignBillStopPayment.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "ForeignBillStopPayment.xml");
            Assert.Equal("014", records[0]["CURRTYPE"]);
            Assert.Equal(new[] { "YW0001", "YW0002" }, records.Take(2).Select(r => r["BUSSNO"]));
        }

        [Fact]
        public void DomesticCreditModify_ImportAndSendFile()
        {
            string[] good = new[] { "100000000000001", "开证银行", "102100099996", "XYZ0001", "1", "原条款", "新条款", "" }.Concat(Enumerable.Repeat("", 24)).ToArray();
            // The third row's bank number is not a number.
            string xls = Workbook("国内信用证修改申请批量导入模板", good, With(good, 3, "XYZ0002"), With(good, 2, "10210009999A"));
            var importSys = new GCM.DomesticCreditModify.Operations.ImportSystem(new GCM.DomesticCreditModify.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.DomesticCreditModify.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "DomesticCreditModify.xml");
            Assert.Equal(new[] { "XYZ0001", "XYZ0002" }, records.Take(2).Select(r => r["CAGRRENO"]));
            Assert.Equal("新条款", records[0]["CONTENT1"]);
        }

        [Fact]
        public void InternationalCreditOpen_ImportAndSendFile()
        {
            string[] good = { "100000000000001", "IRREVOCABLE", "2024-12-31", "2024-05-06", "SHANGHAI", "1234567890", "", "ABC CO SHANGHAI", "", "XYZ GMBH HAMBURG",
                "USD", "10000", "10/10", "ANY BANK", "BY NEGOTIATION", "AT SIGHT", "D", "", "", "ISSUING BANK", "ALLOWED", "NOT ALLOWED",
                "", "", "SHANGHAI", "HAMBURG", "UCP LATEST VERSION", "", "2024-11-30", "GOODS", "DOCUMENTS" };
            // The latest shipment date falls before the expiry date. The third row draws on a bank (flag A) but names no BIC.
            string xls = Workbook("国际信用证开立申请批量导入模板", good, With(good, 1, "IRREVOCABLE TRANSFERABLE"), With(good, 16, "A"));
            var importSys = new GCM.InternationalCreditOpen.Operations.ImportSystem(new GCM.InternationalCreditOpen.Operations.ImportReader(xls), 0);
            Import(importSys, importSys.ErrorTable, 4);

            var records = Send(new GCM.InternationalCreditOpen.Operations.GeneratePlainSystem(Rows(importSys.Records), agent), "InternationalCreditOpen.xml");
            Assert.Equal(new[] { "001", "002" }, records.Take(2).Select(r => r["CTYPE"]));
            Assert.Equal("003", records[0]["CREBY"]);
            Assert.Equal("0000000001000000", records[0]["AMOUNT"]);
        }
    }
}
