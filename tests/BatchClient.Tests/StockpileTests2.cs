using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stockpile.Common.Generate;
using Xunit;
using static BatchClient.Tests.StockpileFiles;

namespace BatchClient.Tests
{
    /// <summary>
    /// Stockpile part 2 (CurrentOpen, DGSFFR, QYKJHH, SSJM, BatchInfoSupplement): a filled copy of the
    /// shipped template through the controller's DoTransfer (import dialog, rule check, error list)
    /// into the send file, and the bank's return file written back into the source workbook.
    /// </summary>
    public class StockpileTests2 : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "stockpile2" + Guid.NewGuid().ToString("N"));
        readonly Form owner = new Form();

        public StockpileTests2()
        {
            Directory.CreateDirectory(dir);
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.xml", SearchOption.AllDirectories)
                .Select(f => f.Substring(AppDomain.CurrentDomain.BaseDirectory.Length).TrimStart('/'))
                .Where(f => f.StartsWith("Stockpile/") || f.StartsWith("data/")).ToArray();
            foreach (string f in files)
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Application.StartupPath, f)));
            ProgramFolder.Install(files);
        }

        public void Dispose()
        {
            owner.Dispose();
            Directory.Delete(dir, true);
        }

        static readonly SortedList errorCodes = new SortedList { { "0", "交易成功" }, { "12", "证件号码有误" } };

        static string[] Row(int count, params string[] first)
        {
            return first.Concat(Enumerable.Repeat("", count - first.Length)).ToArray();
        }

        static readonly Agent agent = new Agent("123456789", "");

        // ---------------------------------------------------------------- CurrentOpen

        static string[] CurrentOpenRow(string name, string taxFlag)
        {
            return Row(42, name, "", "ZHANG SAN", "汉族", "1990-01-01", "大学本科", "已婚", "专业技术人员", "某公司", "私营经济",
                "身份证", "中国", "110101199001011234", "男", "否", "2030-01-01", "某公安局", "北京市", "100000", "01012345678",
                "手机", "13800000000", "", "", "", "", "", "", "", taxFlag);
        }

        [Fact]
        public void CurrentOpenTransferReportsBadRowThenWritesSendFile()
        {
            var controller = Stockpile.CurrentOpen.CurrentOpenController.Instance;
            string src = Fill(dir, "批量开活期及活期专户模板", CurrentOpenRow("张三", "中国税收居民"), CurrentOpenRow("李四", "居民"), CurrentOpenRow("王五", "中国税收居民"));

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Single(errors);
            Assert.StartsWith("3:", errors[0]);
            Assert.Contains("税收居民身份", errors[0]);

            Fill(src, 0, CurrentOpenRow("张三", "中国税收居民"), CurrentOpenRow("李四", "中国税收居民"));
            DataTable records = Transfer(() => controller.DoTransfer(src, owner), out errors);
            Assert.Empty(errors);
            string txt = Path.Combine(dir, "send.txt");
            Assert.Equal(3, controller.WriteSendFile(agent, records, txt));

            string[] lines = File.ReadAllLines(txt, gb);
            Assert.Equal(4, lines.Length);
            Assert.All(lines, l => Assert.Equal(gb.GetByteCount(lines[0]), gb.GetByteCount(l)));
            // RECORDF, agent, COUNTER, serial (NOTES2), name; race 汉族 -> 001, ID card -> 0000, male -> 0001
            Assert.Equal("2123456789000000001000000001", Field(lines[0], 0, 28));
            Assert.Equal("张三", Field(lines[0], 28, 60).Trim());
            Assert.Equal("001", Field(lines[0], 208, 3));
            Assert.Equal("000000003", Field(lines[2], 19, 9));
            Assert.StartsWith("1123456789000000003000000001", lines[3]);
        }

        [Fact]
        public void CurrentOpenWriteBackPutsResultsOnSourceRows()
        {
            string src = Fill(dir, "批量开活期及活期专户模板", CurrentOpenRow("张三", "中国税收居民"), CurrentOpenRow("李四", "中国税收居民"));
            string ret = ReturnFile(dir,
                "0002000000002" + "6222020200112233999".PadRight(34) + "123456789012345",
                "0122000000001" + "".PadRight(34) + "".PadRight(15),
                "0001000000000" + "".PadRight(49));

            string message = WriteBack((w, e) => Stockpile.CurrentOpen.CurrentOpenController.Instance.DoWriteBack(src, ret, false, errorCodes, w, e));

            Assert.Equal("已成功回写完毕。", message);
            Assert.Equal("证件号码有误", Cell(src, 2, 43));
            Assert.Equal("交易成功", Cell(src, 3, 43));
            Assert.Equal("6222020200112233999", Cell(src, 3, 44));
            Assert.Equal("123456789012345", Cell(src, 3, 45));
            Assert.True(File.Exists(Path.Combine(dir, "return__(已解密的明文文件).txt")));
        }

        // ---------------------------------------------------------------- DGSFFR

        static string[] DgsffrRow(string feeAmount)
        {
            return new[] { "6222020200112233445", "CNY", "P001", "S01", "F01", "手续费", "2024-01-02", "1000.00",
                "6222020200112233446", "CNY", feeAmount, "2024-01-05", "00200", "00001", "" };
        }

        [Fact]
        public void DgsffrTransferReportsBadAmountThenSumsFees()
        {
            var controller = Stockpile.DGSFFR.DGSFFRController.Instance;
            string src = Fill(dir, "对公收费分润业务批量导入模板", DgsffrRow("12.5"), DgsffrRow("12.3.4"));

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Single(errors);
            Assert.StartsWith("3:", errors[0]);

            Fill(src, 0, DgsffrRow("12.5"), DgsffrRow("7"));
            DataTable records = Transfer(() => controller.DoTransfer(src, owner), out errors);
            string txt = Path.Combine(dir, "send.txt");
            Assert.Equal(2, controller.WriteSendFile(agent, records, txt));

            string[] lines = File.ReadAllLines(txt, gb);
            Assert.Equal(3, lines.Length);
            Assert.Equal("2123456789000000002000000001", Field(lines[1], 0, 28));
            // FEEAMT in fen after ACCNO..CURRTYPE: 28+19+3+12+12+12+20+10+17+19+3 = 155
            Assert.Equal("00000000000000700", Field(lines[1], 155, 17));
            Assert.Equal("00000000000001950", Field(lines[2], 155, 17));
            Assert.Equal("000000002", Field(lines[2], 19, 9));
        }

        [Fact]
        public void DgsffrStatusUpdateWritesResultAndDate()
        {
            string src = Fill(dir, "对公收费分润业务批量导入模板", DgsffrRow("12.5"));
            string ret = ReturnFile(dir, "0002000000001" + "2024-01-06");

            string message = WriteBack((w, e) => Stockpile.DGSFFR.DGSFFRController.Instance.DoWriteBack(src, ret, false, errorCodes, w, e));

            Assert.Equal("已成功回写完毕。", message);
            Assert.Equal("交易成功", Cell(src, 2, 16));
            Assert.Equal("2024-01-06", Cell(src, 2, 17));
        }

        [Fact]
        public void DgsffrStatusUpdateRefusesReturnFileWithOtherCount()
        {
            string src = Fill(dir, "对公收费分润业务批量导入模板", DgsffrRow("12.5"), DgsffrRow("7"));
            string ret = ReturnFile(dir, "0002000000001" + "2024-01-06");

            string message = WriteBack((w, e) => Stockpile.DGSFFR.DGSFFRController.Instance.DoWriteBack(src, ret, false, errorCodes, w, e));

            Assert.Equal("返传文件与源文件记录数不一致，请确认。", message);
            Assert.Equal("", Cell(src, 2, 16));
        }

        // ---------------------------------------------------------------- QYKJHH

        static string[] QykjhhRow(string amount)
        {
            return new[] { amount, "JOHN SMITH", "123456789", "NEW YORK", "美国", "CITIUS33", "", "CITIBANK", "NEW YORK", "",
                "SHA", "否", "121010", "C001", "N/A" };
        }

        [Fact]
        public void QykjhhDetailChecksUseRemitCurrencyFromTotalSheet()
        {
            var controller = Stockpile.QYKJHH.QYKJHHController.Instance;
            string src = Fill(dir, "企业跨境汇款业务导入模板", new[] { "某某进出口公司", "ABC TRADING CO", "0200001234567890123", "JPY", "汇", "JPY",
                "CHINA", "BEIJING", "NO 1 MAIN STREET", "张三", "010-12345678" });
            // JPY amounts may not have a fraction: the second row is refused.
            Fill(src, 1, QykjhhRow("1000"), QykjhhRow("100.50"), QykjhhRow("2000"));

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Single(errors);
            Assert.Equal("3:“汇款币种”为“日元”,“汇款金额（元）”小数点后两位需为0。", errors[0]);

            Fill(src, 1, QykjhhRow("1000"), QykjhhRow("100"));
            DataTable records = Transfer(() => controller.DoTransfer(src, owner), out errors);
            string txt = Path.Combine(dir, "send.txt");
            Assert.Equal(3, controller.WriteSendFile(agent, records, txt));

            string[] lines = File.ReadAllLines(txt, gb);
            Assert.Equal(4, lines.Length);
            // The summary carries the remitter (currency JPY -> 392), the count and the total in fen.
            string sum = lines[3];
            Assert.StartsWith("1123456789000000000000000003某某进出口公司", sum);
            Assert.Equal("392", Field(sum, 28 + 60 + 140 + 32 + 3 + 2, 3));
            Assert.Equal("00000000000310000", Field(sum, 28 + 60 + 140 + 32 + 3 + 2 + 3 + 35 + 35 + 70 + 60 + 20, 17));
        }

        [Fact]
        public void QykjhhTotalSheetErrorsStopBeforeDetails()
        {
            string src = Fill(dir, "企业跨境汇款业务导入模板", new[] { "某某进出口公司", "ABC TRADING CO", "0200-0012", "USD", "汇", "XXX",
                "CHINA", "BEIJING", "NO 1 MAIN STREET", "张三", "010-12345678" });
            Fill(src, 1, QykjhhRow("1000"));

            string[] errors;
            Assert.Null(Transfer(() => Stockpile.QYKJHH.QYKJHHController.Instance.DoTransfer(src, owner), out errors));
            Assert.Equal(2, errors.Length);
            Assert.All(errors, e => Assert.StartsWith("2:汇总信息列：", e));
        }

        // ---------------------------------------------------------------- SSJM

        static string[] SsjmForeigner(string birthDate)
        {
            return new[] { "", "李四", "护照", "E12345678", "美国", "非居民", birthDate, "美国", "美国", "123-45-6789", "", "",
                "李", "四", "LI", "", "SI", "NEW YORK", "5TH AVENUE" };
        }

        [Fact]
        public void SsjmTransferReportsMissingBirthDateThenMapsCodes()
        {
            var controller = Stockpile.SSJM.SSJMController.Instance;
            string[] resident = Row(19, "123456789012345", "", "", "", "中国", "中国税收居民");
            string src = Fill(dir, "税收居民身份信息补录导入模板", resident, SsjmForeigner(""));

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Equal(new[] { "3:“税收居民身份”不为“中国税收居民”，“出生日期”必须填写" }, errors);

            Fill(src, 0, resident, SsjmForeigner("1985-05-06"));
            DataTable records = Transfer(() => controller.DoTransfer(src, owner), out errors);
            string txt = Path.Combine(dir, "send.txt");
            Assert.Equal(2, controller.WriteSendFile(agent, records, txt));

            string[] lines = File.ReadAllLines(txt, gb);
            Assert.Equal(3, lines.Length);
            // CINO, NAME, REG_TYPE (护照 -> 0001), REG_NO, NATIDNO (美国 -> USA), TAX_RES_IDENT_FLAG (非居民 -> 2)
            string foreigner = lines[1];
            Assert.Equal("0001", Field(foreigner, 28 + 15 + 60, 4));
            Assert.Equal("USA2", Field(foreigner, 28 + 15 + 60 + 4 + 32, 4));
            Assert.Equal("123456789012345", Field(lines[0], 28, 15));
        }

        [Fact]
        public void SsjmStatusUpdateWritesResultAndClient()
        {
            string src = Fill(dir, "税收居民身份信息补录导入模板", Row(19, "123456789012345", "", "", "", "中国", "中国税收居民"));
            string ret = ReturnFile(dir, "0002000000001" + "123456789012345");

            string message = WriteBack((w, e) => Stockpile.SSJM.SSJMController.Instance.DoWriteBack(src, ret, false, errorCodes, w, e));

            Assert.Equal("已成功回写完毕。", message);
            Assert.Equal("交易成功", Cell(src, 2, 20));
            Assert.Equal("123456789012345", Cell(src, 2, 21));
        }

        // ---------------------------------------------------------------- BatchInfoSupplement

        static string[] SupplementByAccount(string account, string mobile)
        {
            return Row(17, "根据账号/卡号补录", account, "", "", "", "", "男", "中国", "", "", "", mobile, "专业技术人员", "私营经济", "手机", "中国", "北京市");
        }

        [Fact]
        public void BatchInfoSupplementChecksAccountThroughWactchkThenWritesSendFile()
        {
            var controller = Stockpile.BatchInfoSupplement.BatchInfoSupplementController.Instance;
            string[] byClient = Row(17, "根据客户编号补录", "", "123456789012345", "", "", "", "", "", "", "", "", "13800000002");
            // Three-element supplement without the document number.
            string[] bad = Row(17, "根据个人三要素补录", "", "", "王五", "身份证", "");
            string src = Fill(dir, "批量补录客户信息批量转换模板", SupplementByAccount("6222020200112233445", "13800000001"), bad, byClient);

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Equal(new[] { "3:当补录类型为：根据个人三要素补录，个人证件号码必输" }, errors);

            Fill(src, 0, SupplementByAccount("6222020200112233445", "13800000001"), SupplementByAccount("622202020011223", "13800000003"), byClient);
            DataTable records = Transfer(() => controller.DoTransfer(src, owner), out errors);
            string txt = Path.Combine(dir, "send.txt");
            Assert.Equal(3, controller.WriteSendFile(agent, records, txt));

            string[] lines = File.ReadAllLines(txt, gb);
            // TYPE (账号/卡号 -> 2), ACCNO, CINO; sex 男 -> 1, nationality 中国 -> CHN
            Assert.Equal("26222020200112233445", Field(lines[0], 28, 20));
            Assert.Equal("1CHN", Field(lines[0], 28 + 1 + 19 + 15 + 60 + 4 + 32, 4));
            Assert.Equal("1123456789000000000000000003", Field(lines[3], 0, 28));
        }

        [Fact]
        public void BatchInfoSupplementRefusesMobileInMoreThanTwoRows()
        {
            var controller = Stockpile.BatchInfoSupplement.BatchInfoSupplementController.Instance;
            // The mobile number stands in three rows (two are allowed): each row is refused.
            string src = Fill(dir, "批量补录客户信息批量转换模板",
                SupplementByAccount("6222020200112233445", "13800000009"),
                SupplementByAccount("6222020200112233446", "13800000009"),
                SupplementByAccount("62220202001122334", "13800000009"));

            string[] errors;
            Assert.Null(Transfer(() => controller.DoTransfer(src, owner), out errors));
            Assert.Equal(3, errors.Length);
            Assert.All(errors, e => Assert.Contains("13800000009  重复次数超过限制", e));
        }

        [Fact]
        public void BatchInfoSupplementWriteBackWritesResultAndClient()
        {
            string src = Fill(dir, "批量补录客户信息批量转换模板", SupplementByAccount("6222020200112233445", "13800000001"));
            string ret = ReturnFile(dir, "0122000000001" + "123456789012345");

            string message = WriteBack((w, e) => Stockpile.BatchInfoSupplement.BatchInfoSupplementController.Instance.DoWriteBack(src, ret, false, errorCodes, w, e));

            Assert.Equal("已成功回写完毕。", message);
            Assert.Equal("证件号码有误", Cell(src, 2, 18));
            Assert.Equal("123456789012345", Cell(src, 2, 19));
        }
    }
}
