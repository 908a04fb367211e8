using System;
using System.Collections;
using System.IO;
using BatchClient.Constant;
using BatchClient.ImporteCustomer;
using Xunit;
using ZenveRex;

namespace BatchClient.Tests
{
    /// <summary>
    /// Customer import: each row of the file is read, judged against the stored and the already
    /// accepted customers, and either saved or listed as an error, as ImportCustomerConsole does.
    /// </summary>
    public class CustomerImportTests : IDisposable
    {
        // A collecting (credit) unit, so the other-bank row carries its protocol number.
        // 编号|姓名|账号|行别|行号|业务种类|协议书号|账号地址; 王五's account is too short, 赵六
        // repeats 张三's number.
        static readonly string[] lines =
        {
            "编号|姓名|账号|行别|行号|业务种类|协议书号|账号地址",
            "1001|张三|6222020200112233445|2",
            "1002|李四|6222020200112233446",
            "1003|王五|12345|2",
            "1001|赵六|6222020200112233447|2",
            "1004|钱七|6228480000000000001|1|102100099996|12345|P001|北京",
        };

        readonly string dir = Path.Combine(Path.GetTempPath(), "customer" + Guid.NewGuid().ToString("N"));

        public CustomerImportTests()
        {
            ProgramFolder.Install("Settings.xml", "import_error.txt");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string WriteFile(bool isExcel)
        {
            if (!isExcel)
            {
                string txt = Path.Combine(dir, "customers.txt");
                File.WriteAllLines(txt, lines, AppConstant.AppEncoding);
                return txt;
            }
            return Workbooks.Write(Path.Combine(dir, "customers.xls"), "客户", Array.ConvertAll(lines, l => l.Split('|')));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ImportAddsGoodRowsAndReportsBadOnes(bool isExcel)
        {
            string number = "000000001";
            DBController db = new DBController(Path.Combine(dir, "UnitCustomInfos.xml"));
            db.AddUnit(new UnitInfo(number, "001", "2", "1", "测试单位", "6222020200112233440", "102100099990", "测试单位", "人民币"));

            CustomerImporter importer = isExcel ? (CustomerImporter)new ExcelCustomer() : new TxtCustomer();
            importer.OpenFile(WriteFile(isExcel));
            CustomerJudger judger = new CustomerJudger(db.FindUnitBaseInfo(number));
            ArrayList existed = db.GetAllCustomersInfo(number);
            ImportCustomerError errors = new ImportCustomerError();
            for (int i = 1; i < importer.Count; i++)
            {
                ImportCustomerError.Error err;
                CustomerInfo customer = importer.GetCustomer(i, out err);
                if (err == ImportCustomerError.Error.NO_ERROR)
                    err = judger.JudgeCustomer(customer, existed, number);
                if (err != ImportCustomerError.Error.NO_ERROR)
                {
                    errors.AddError(customer, err, i + 1, isExcel);
                    continue;
                }
                existed.Add(customer);
                db.AddCustomer(number, customer);
            }
            importer.CloseFile();

            ArrayList saved = new DBController(Path.Combine(dir, "UnitCustomInfos.xml")).GetAllCustomersInfo(number);
            Assert.Equal(3, saved.Count);
            CustomerInfo other = new DBController(Path.Combine(dir, "UnitCustomInfos.xml")).FindCustomer(number, "1004");
            Assert.False(other.IsObdevan);
            Assert.Equal("102100099996", other.BankNumber);
            Assert.Equal(2, errors.ErrorTable.Rows.Count);
            Assert.Equal(4, errors.ErrorTable.Rows[0][0]);
            Assert.Equal("王五", errors.ErrorTable.Rows[0][1]);
            Assert.Equal(isExcel ? "本行账号/卡号长度不对（C列）" : "本行账号/卡号长度不对", errors.ErrorTable.Rows[0][2]);
            Assert.Equal(5, errors.ErrorTable.Rows[1][0]);
            Assert.StartsWith("客户编号已存在", (string)errors.ErrorTable.Rows[1][2]);

            // The error file: the header, then each failing row under its columns.
            string errorFile = Path.Combine(dir, "errors.txt");
            Assert.True(errors.ExportError(errorFile));
            string[] exported = File.ReadAllLines(errorFile, AppConstant.AppEncoding);
            Assert.Equal(3, exported.Length);
            Assert.StartsWith("编号|姓名|银行卡号/账号|保证金业务编号|", exported[0]);
            Assert.Equal("1003|王五|12345||2|||||" + errors.ErrorTable.Rows[0][2], exported[1]);
            Assert.StartsWith("1001|赵六|", exported[2]);
        }
    }
}
