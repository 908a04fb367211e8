using System;
using System.Collections;
using System.Data;
using System.IO;
using BatchClient.Constant;
using BatchClient.Controller;
using BatchClient.CustomerData;
using BatchClient.FormConsole;
using BatchClient.Reader;
using BatchClient.TableData;
using Xunit;

namespace BatchClient.Tests
{
    public class JudgerTests
    {
        [Fact]
        public void AccountAndNumberRules()
        {
            Assert.True(Judger.CheckOBDEVANAccountNum("12345678901234"));
            Assert.False(Judger.CheckOBDEVANAccountNum("1234567890123"));
            Assert.True(Judger.CheckAccount2121("1234567890123456789"));
            Assert.False(Judger.CheckAccount2121("123456789012345"));
            Assert.True(Judger.CheckAccount19("6222021234567890128"));
            Assert.False(Judger.CheckAccount19("6222021234567890127"));
            Assert.True(Judger.CheckOtherAccountNum("6013-8210000123"));
            Assert.False(Judger.CheckOtherAccountNum("6013 8210000123"));
            Assert.True(Judger.CheckBankNumber("102100099996"));
            Assert.False(Judger.CheckBankNumber("10210009999"));
            Assert.True(Judger.CheckNumberOfProxyNumber("123456789"));
            Assert.False(Judger.CheckNumberOfProxyNumber("12345678a"));
            Assert.True(Judger.CheckCustomerIDNum("0000012345"));
            Assert.False(Judger.CheckCustomerIDNum("12345678901"));
            Assert.True(Judger.IsNGB2312Saw("AB-1234567") && Judger.CheckProtocolNum("AB-1234567"));
            Assert.False(Judger.IsNGB2312Saw("协议1234") && Judger.CheckProtocolNum("协议1234"));
        }
    }

    public class SendFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sendtests_" + Guid.NewGuid().ToString("N"));

        public SendFileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SendConsoleWritesOwnAndOtherBankSectionsThatSendFileReaderTotals()
        {
            // The unit name is longer than its field, and the cut falls inside a character.
            var unit = new ZenveRex.UnitInfo("123456789", "001", "1", "1", "A" + new string('测', 30), "1234567890123456789", "102100099996", "代理户名", "CNY");
            var own = new ArrayList { new OBDEVANCustomChecked("12345678901234", "12345", "", "工资", "张三", 1) };
            var other = new ArrayList { new OtherCustomer("6013821000012345", "6789", "", "", "李四", "103100000026", "00101", "", "", 2, AppConstant.BankFlag.Other) };
            var gather = new GatherInfo();
            gather.SetValue(123.45m, 67.89m, 1, 1, ZenveRex.AmountUnit.YUAN);
            string file = Path.Combine(dir, "send.txt");

            Assert.True(new SendConsole(unit, true, true).Generate(file, own, other, new ArrayList(), gather, false, false));

            string[] lines = File.ReadAllLines(file, AppConstant.AppEncoding);
            Assert.Equal(new[] { "1", "1" }, new[] { lines[0], lines[1] });
            byte[][] recs = Array.ConvertAll(lines, l => AppConstant.AppEncoding.GetBytes(l));
            Assert.Equal(new[] { 319, 319, 546, 546 }, new[] { recs[2].Length, recs[3].Length, recs[4].Length, recs[5].Length });
            Assert.False(SendFileController.IsSumRecord(recs[2]));
            Assert.Equal(AppConstant.DRCRF.LEND, ByteTool.ReadByte(recs[2], 73, 1));
            Assert.True(SendFileController.IsSumRecord(recs[3]) && SendFileController.IsOBDEVANSumRecord(recs[3]));
            Assert.DoesNotContain((byte)0, recs[3]);
            Assert.Equal("12345", SendFileController.ReadAmount(recs[3]).TrimStart('0'));
            Assert.Equal("1", SendFileController.ReadCount(recs[3]).TrimStart('0'));
            Assert.True(SendFileController.IsSumRecord(recs[5]) && !SendFileController.IsOBDEVANSumRecord(recs[5]));
            Assert.Equal("6789", SendFileController.ReadAmount(recs[5]));
            Assert.Equal("1", SendFileController.ReadCount(recs[5]));

            var dt = new DataTable();
            foreach (string col in new[] { "amt", "accno", "bankf", "name" }) dt.Columns.Add(col);
            GatherInfo read;
            Assert.True(new SendFileReader().Read(file, ref dt, out read));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(AppConstant.BankFlag.Other_CHS, dt.Rows[1]["bankf"]);
            Assert.Equal(123.45m, read.SumOfOBDEVAN);
            Assert.Equal(67.89m, read.SumOfOther);

            string proxyNumber, proxyAccount, unitName;
            GatherInfo sum = new SendFileReader().ReadSum(file, out proxyNumber, out proxyAccount, out unitName);
            Assert.Equal(new[] { "12345", "6789" }, new[] { sum.MoneyStringOfOBDEVAN, sum.MoneyStringOfOther });
            Assert.Equal("123456789", proxyNumber);

            var splitter = new BatchClient.FileWriter.WageFileSplitter();
            Assert.True(splitter.Initialize() && splitter.Execute(file));
            Assert.Equal(new[] { Path.Combine(dir, "send.plain"), Path.Combine(dir, "send_OBank.plain") }, splitter.OutFiles);
            Assert.Equal(new[] { lines[2], lines[3] }, File.ReadAllLines(splitter.OutFiles[0], AppConstant.AppEncoding));
            Assert.Equal(new[] { lines[4], lines[5] }, File.ReadAllLines(splitter.OutFiles[1], AppConstant.AppEncoding));
        }

        [Fact]
        public void AmountTableDraftReadsBackTheSameRows()
        {
            var table = new AmountTable("123456789");
            table.Add(new AmountRecord("0000000001", "张三", "12345678901234", 1234.5m, "", "工资", "", true));
            table.Add(new AmountRecord("0000000002", "李四", "6013821000012345", 0.01m, "", "", "退回", false));
            string file = Path.Combine(dir, "draft.bin");
            Assert.True(table.WriteToFile(file));

            var read = new AmountTable();
            Assert.True(read.ReadFromBinFile(file));
            Assert.Equal("123456789", read.ProxyNumber);
            var rows = new ArrayList();
            foreach (AmountRecord r in read) rows.Add(string.Join("|", r.Num, r.BankFlag, r.Name, r.Account, r.Amount, r.Notes, r.BackMark));
            Assert.Equal(new ArrayList { "0000000001|2|张三|12345678901234|1234.5|工资|", "0000000002|1|李四|6013821000012345|0.01||退回" }, rows);
        }
    }
}
