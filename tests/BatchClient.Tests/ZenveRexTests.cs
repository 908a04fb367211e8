using System;
using System.IO;
using System.Xml;
using Xunit;
using ZenveRex;

namespace BatchClient.Tests
{
    /// <summary>
    /// The local XML "database" (011): unit, customer and format upkeep, start-up repair and the
    /// old-file upgrade, each on a data file the test writes in a temp folder.
    /// </summary>
    public class ZenveRexTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zr-" + Guid.NewGuid().ToString("N"));
        private string DbFile { get { return Path.Combine(dir, "UnitCustomInfos.xml"); } }

        public ZenveRexTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static UnitInfo Unit(string proxyNum, string name)
        {
            return new UnitInfo(proxyNum, "001", "2", "U01", name, "6222000011112222", "102100000001", "代发账户", "人民币元");
        }

        private static DataFormat FourteenFields()
        {
            DataFormat df = new DataFormat();
            for (int i = 1; i <= 14; i++)
            {
                df.AddDetail(i.ToString(), i, 0, "列" + i);
            }
            return df;
        }

        private static XmlDocument ReadBack(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }

        [Fact]
        public void UnitCustomerAndFormatRoundTripThroughTheDataFile()
        {
            DBController db = new DBController(DbFile);
            Assert.True(File.Exists(DbFile));
            Assert.False(db.IsUnitExist());

            db.AddUnit(Unit("123456789", "测试单位"));
            db.AddUnit(Unit("123456789", "重复单位"));
            db.AddCustomer("123456789", new CustomerInfo("C1", "张三", "6222000000000001", true, "", "", "", ""));
            db.AddCustomer("123456789", new CustomerInfo("C2", "李四", "6222000000000002", false, "313100000013", "00100", "P-2", "北京"));
            db.AddCustomer("123456789", new CustomerInfo("C2", "重复", "1", true, "", "", "", ""));
            FileFormat format = new FileFormat("1", "2", ",", "0", 3, 10, true, 8);
            Assert.True(db.AddFileFormat("123456789", format));
            Assert.True(db.AddDataFormat("123456789", FourteenFields()));

            UnitInfo changed = Unit("123456789", "改名单位");
            changed.ProxyFlag = DRCRF.DEBIT;
            db.ModifyUnit("123456789", changed);
            CustomerInfo c1 = db.FindCustomer("123456789", "C1");
            c1.Name = "张三丰";
            db.ModifyCustomer("123456789", "C1", c1);
            FileFormat changedFormat = new FileFormat("0", "1", "|", "1", 2, 20, false, 19);
            Assert.True(db.ModifyFileFormat("123456789", changedFormat));
            DataFormat moved = new DataFormat();
            moved.AddDetail(AppDBDD.AMOUNT_ID, 7, 12, "金额");
            db.ModifyDataFormat("123456789", moved);

            // A second controller sees only what was written to the file.
            DBController again = new DBController(DbFile);
            Assert.True(again.CheckDBHealth());
            Assert.Single(again.FindAllUnitBaseInfo());
            UnitInfo unit = again.FindUnitAllInfo("123456789");
            Assert.Equal("改名单位", unit.UnitName);
            Assert.Equal(DRCRF.DEBIT, unit.ProxyFlag);
            Assert.Equal("102100000001", unit.BankNumber);
            Assert.Equal("人民币元", unit.AccountCurrency);
            Assert.Equal(FileFormatType.RangeTXT, unit.Formats.FileType);
            Assert.Equal(AmountUnit.YUAN, unit.Formats.Unit);
            Assert.Equal("|", unit.Formats.DivSignal);
            Assert.True(unit.Formats.IsFilterZero);
            Assert.Equal(DataDirection.Backward, unit.Formats.Direction);
            Assert.Equal(19, unit.Formats.DataCount);
            Assert.Equal(14, unit.Formats.DataFormat.Count);
            Assert.Equal(7, unit.Formats.DataFormat.GetStartPos(AppDBDD.AMOUNT_ID));
            Assert.Equal(12, unit.Formats.DataFormat.GetLength(AppDBDD.AMOUNT_ID));
            Assert.Equal("金额", unit.Formats.DataFormat.GetDesc(AppDBDD.AMOUNT_ID));
            Assert.Equal(1, unit.Formats.DataFormat.GetStartPos(AppDBDD.ACCOUNT_ID));

            Assert.Equal(2, again.GetAllCustomersInfo("123456789").Count);
            Assert.Equal("张三丰", again.FindCustomer("123456789", "C1").Name);
            Assert.True(again.FindCustomer("123456789", "C1").IsObdevan);
            CustomerInfo c2 = again.FindCustomerByAccount("123456789", "6222000000000002");
            Assert.Equal("李四", c2.Name);
            Assert.False(c2.IsObdevan);
            Assert.Equal("313100000013", c2.BankNumber);
            Assert.True(again.ExistsOtherCustomer("123456789"));
            Assert.Equal("00100", again.GetExistedBusinessType("123456789"));

            again.DeleteCustomer("123456789", "C2");
            Assert.False(new DBController(DbFile).ExistsOtherCustomer("123456789"));
            again.DeleteUnit("123456789");
            Assert.False(new DBController(DbFile).HasUnit("123456789"));
        }

        [Theory]
        [InlineData("O'Neil")]
        [InlineData("a\"b")]
        [InlineData("a'b\"c")]
        public void KeysWithQuotesAreFoundAgain(string key)
        {
            DBController db = new DBController(DbFile);
            db.AddUnit(Unit(key, "单位"));
            db.AddCustomer(key, new CustomerInfo(key, "客户", key, true, "", "", "", ""));

            DBController again = new DBController(DbFile);
            Assert.True(again.HasUnit(key));
            Assert.Equal(key, again.FindUnitBaseInfo(key).AgentNo);
            Assert.Equal("客户", again.FindCustomer(key, key).Name);
            Assert.True(again.HasCustomerByAccount(key, key));
        }

        [Fact]
        public void BrokenOrMissingFilesAreReportedAsDataFileErrors()
        {
            Assert.Throws<DBDestroyedException>(() => new DBUpdateController(DbFile));
            File.WriteAllText(DbFile, "<Units><Unit></Units>");
            Assert.Throws<DBLoadException>(() => new DBController(DbFile));
            Assert.Throws<DBLoadException>(() => new DBUpdateController(DbFile));
        }

        private const string HealthyUnit =
            "<Unit unitCustNum=\"U1\" unitName=\"单位\" unitAccount=\"1\" proxyNum=\"111\" proxyType=\"001\" proxyFlag=\"2\" unitBank=\"\" unitAccountName=\"\" unitCurrency=\"人民币元\">"
            + "<Customs><Custom custID=\"C1\" custName=\"张三\" cardNum=\"1\" custBankF=\"2\" custBankNum=\"\" custBusTp=\"\" custPrtclNum=\"\" custAccAddr=\"\" /></Customs>"
            + "<Formats fileFormat=\"0\" curUnit=\"0\" divSignal=\"\" isFilter=\"0\" startRow=\"2\" endRow=\"9\" dataDirection=\"0\" dataCount=\"8\">{0}</Formats></Unit>";

        [Theory]
        [InlineData("", "", true)]
        [InlineData("", "14", true)]
        [InlineData("", "13", false)]
        [InlineData(" unitBank=\"\"", "14", false)]
        [InlineData(" custBankF=\"2\"", "14", false)]
        [InlineData(" divSignal=\"\"", "14", false)]
        public void HealthCheckWantsEveryAttributeAndFourteenFields(string dropped, string fields, bool healthy)
        {
            string formats = string.Empty;
            for (int i = 1; i <= (fields.Length == 0 ? 0 : int.Parse(fields)); i++)
            {
                formats += "<Format fieldID=\"" + i + "\" fieldLoc=\"" + i + "\" fieldLen=\"0\" fieldName=\"f\" />";
            }
            string unit = string.Format(HealthyUnit, formats);
            if (dropped.Length > 0)
            {
                unit = unit.Replace(dropped, string.Empty);
            }
            File.WriteAllText(DbFile, "<Units Version=\"1.2\">" + unit + "</Units>");

            Assert.Equal(healthy, new DBController(DbFile).CheckDBHealth());
        }

        [Theory]
        [InlineData("1", "3", "10", "0", "0", "8")]
        [InlineData("0", "3", "10", "1", "0", "")]
        [InlineData("1", "10", "3", "0", "0", "")]
        public void StartUpRepairAddsVersionCurrencyAndDataCount(string curUnit, string start, string end,
            string direction, string expectedUnit, string expectedCount)
        {
            File.WriteAllText(DbFile,
                "<Units><Unit unitCustNum=\"U1\" unitName=\"单位\" unitAccount=\"1\" proxyNum=\"111\" proxyType=\"001\" proxyFlag=\"2\" unitBank=\"\" unitAccountName=\"\">"
                + "<Formats fileFormat=\"0\" curUnit=\"" + curUnit + "\" divSignal=\"\" isFilter=\"0\" startRow=\"" + start
                + "\" endRow=\"" + end + "\" dataDirection=\"" + direction + "\" /></Unit></Units>");

            new DBController(DbFile).UpdateFor0905();

            XmlDocument doc = ReadBack(DbFile);
            Assert.Equal("1.2", doc.DocumentElement.GetAttribute("Version"));
            XmlElement unit = (XmlElement)doc.SelectSingleNode("/Units/Unit");
            Assert.Equal("人民币元", unit.GetAttribute("unitCurrency"));
            XmlElement formats = (XmlElement)unit.SelectSingleNode("Formats");
            Assert.Equal(expectedUnit, formats.GetAttribute("curUnit"));
            Assert.True(formats.HasAttribute("dataCount"));
            Assert.Equal(expectedCount, formats.GetAttribute("dataCount"));
        }

        [Fact]
        public void OldLayoutFileIsUpgradedToTheCurrentOne()
        {
            string formats = string.Empty;
            for (int i = 1; i <= 8; i++)
            {
                formats += "<Format fieldID=\"" + i + "\" fieldLoc=\"" + (i + 1) + "\" fieldLen=\"0\" fieldName=\"旧" + i + "\" />";
            }
            File.WriteAllText(DbFile,
                "<Units>"
                + "<Unit unitCustNum=\"U1\" unitName=\"老单位\" unitAccount=\"1\" proxyNum=\"111\" proxyType=\"001\" proxyFlag=\"0\">"
                + "<Customs><Custom custID=\"C1\" custName=\"张三\" cardNum=\"6222\" /></Customs>"
                + "<Formats fileFormat=\"0\" curUnit=\"0\" divSignal=\"\" isFilter=\"0\" startRow=\"2\" endRow=\"9\" dataDirection=\"0\">" + formats + "</Formats>"
                + "</Unit>"
                + "<Unit unitCustNum=\"U2\" unitName=\"他行单位\" unitAccount=\"2\" proxyNum=\"222\" proxyType=\"001\" proxyFlag=\"1\" />"
                + "</Units>");
            Assert.False(new DBController(DbFile).CheckDBHealth());

            DBUpdateController updater = new DBUpdateController(DbFile);
            Assert.True(updater.NeedUpdate());
            Assert.True(updater.Update());
            Assert.False(new DBUpdateController(DbFile).NeedUpdate());

            DBController db = new DBController(DbFile);
            Assert.True(db.CheckDBHealth());
            UnitInfo first = db.FindUnitAllInfo("111");
            Assert.Equal(DRCRF.DEBIT, first.ProxyFlag);
            Assert.Equal(string.Empty, first.BankNumber);
            Assert.Equal(DRCRF.LEND, db.FindUnitBaseInfo("222").ProxyFlag);
            CustomerInfo customer = db.FindCustomer("111", "C1");
            Assert.Equal("张三", customer.Name);
            Assert.Equal("6222", customer.Account);
            Assert.True(customer.IsObdevan);

            DataFormat df = first.Formats.DataFormat;
            Assert.Equal(AppDBDD.FORMAT_COUNT, df.Count);
            Assert.Equal(2, df.GetStartPos(AppDBDD.ACCOUNT_ID));
            Assert.Equal(9, df.GetStartPos(AppDBDD.NOTES_ID));
            Assert.Equal(0, df.GetStartPos(AppDBDD.ACCOUNTADDR_ID));
            Assert.Equal("账号/卡号", df.GetDesc(AppDBDD.ACCOUNT_ID));
            Assert.Equal("账户地址", df.GetDesc(AppDBDD.ACCOUNTADDR_ID));

            XmlElement custom = (XmlElement)ReadBack(DbFile).SelectSingleNode("/Units/Unit/Customs/Custom");
            Assert.Equal(AppDBDD.CUST_ATTR_COUNT, custom.Attributes.Count);
            Assert.Equal("2", custom.GetAttribute("custBankF"));
        }
    }
}
