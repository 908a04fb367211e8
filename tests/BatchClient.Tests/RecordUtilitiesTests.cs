using System;
using System.Data;
using System.IO;
using System.Text;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using Xunit;

namespace BatchClient.Tests
{
    /// <summary>
    /// Record utilities (010): a fixed-width send file written from a record-structure XML, and
    /// a bank file read back through a profile XML, both made in a temp folder.
    /// </summary>
    public class RecordUtilitiesTests : IDisposable
    {
        private static readonly Encoding Gb = Encoding.GetEncoding("gb18030");
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ru-" + Guid.NewGuid().ToString("N"));

        public RecordUtilitiesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>Send record table in the shape of the programs' typed tables.</summary>
        public class PayTable : DataTable
        {
            public PayTable()
            {
                Columns.Add("NAME");
                Columns.Add("AMOUNT");
            }

            protected override Type GetRowType()
            {
                return typeof(PayRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PayRow(builder);
            }
        }

        public class PayRow : DataRow
        {
            internal PayRow(DataRowBuilder builder) : base(builder) { }
            public string NAME { get { return this["NAME"] as string; } }
            public string AMOUNT { get { return this["AMOUNT"] as string; } }
        }

        public class Agent
        {
            public string AGENTNO { get; set; }
        }

        /// <summary>Send system built like the programs' own: agent as global, a data table as input.</summary>
        private class PaySendSystem : FileTransferSystem<PayTable>
        {
            public PaySendSystem(Agent agent, DataTable input, string xml)
            {
                GolbalVar = agent;
                Reader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader() { DataTable = input };
                RecordXml = xml;
            }

            protected override bool ToValidRecord(DataRow outRecord, object inRecord)
            {
                DataRow source = (DataRow)inRecord;
                outRecord["NAME"] = source["NAME"];
                outRecord["AMOUNT"] = source["AMOUNT"];
                return true;
            }
        }

        /// <summary>Rejects rows without a name, as the import checkers do.</summary>
        private class NameChecker : RecordCheckerBase
        {
            public override bool Check(CheckParameter param)
            {
                DataRow row = (DataRow)param.Record;
                if (string.IsNullOrEmpty(row["NAME"] as string))
                {
                    IsContinue("户名不能为空", param);
                    return false;
                }
                return true;
            }
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, Gb);
            return path;
        }

        private static DataTable Input(params string[] nameAmount)
        {
            DataTable input = new DataTable();
            input.Columns.Add("NAME");
            input.Columns.Add("AMOUNT");
            for (int i = 0; i < nameAmount.Length; i += 2)
            {
                input.Rows.Add(nameAmount[i], nameAmount[i + 1]);
            }
            return input;
        }

        private string StructureXml()
        {
            return Write("Pay.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<RecordStructure>\n"
                + "  <Field name=\"RECORDF\" width=\"1\" default-value=\"2\" />\n"
                + "  <Field name=\"AGENTNO\" width=\"9\" is-gobal=\"true\" />\n"
                + "  <Field name=\"ACCNAME\" attribute=\"NAME\" width=\"8\" />\n"
                + "  <Field name=\"AMOUNT\" width=\"10\" fix=\"1\" />\n"
                + "  <Field name=\"NOTES\" width=\"4\" fix=\"3\" />\n"
                + "</RecordStructure>");
        }

        [Fact]
        public void SendFileIsWrittenFixedWidthFromTheRecordStructure()
        {
            PaySendSystem system = new PaySendSystem(new Agent { AGENTNO = "123456789" },
                Input("张三", "12345", "Smith", "7"), StructureXml());
            system.FileName = Path.Combine(dir, "send.txt");

            Assert.Equal(2, system.Read());
            Assert.Equal(2, system.Write());

            byte[] bytes = File.ReadAllBytes(system.FileName);
            string[] lines = Gb.GetString(bytes).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "2123456789张三    0000012345    ", "2123456789Smith   0000000007    " }, lines);
            Assert.Equal(32, Gb.GetByteCount(lines[0]));
        }

        [Theory]
        [InlineData(false, 3, 2)]
        [InlineData(true, 1, 1)]
        public void RowsFailingTheCheckerAreLeftOutOrStopTheRead(bool cancel, int visited, int kept)
        {
            PaySendSystem system = new PaySendSystem(new Agent { AGENTNO = "1" },
                Input("张三", "1", "", "2", "李四", "3"), StructureXml());
            NameChecker checker = new NameChecker();
            checker.FindError += (s, e) => e.Cancel = cancel;
            system.Checker = checker;

            Assert.Equal(visited, system.Read());
            Assert.Equal(kept, system.Records.Rows.Count);
        }

        [Theory]
        [InlineData(FixType.SuffixWithSpace, "中A", 5, "", "中A  ")]
        [InlineData(FixType.PrefixWithSpace, "12", 5, "", "   12")]
        [InlineData(FixType.PrefixWithZeroExceptEmpty, "12", 5, "", "00012")]
        [InlineData(FixType.PrefixWithZeroExceptEmpty, "", 5, "", "     ")]
        [InlineData(FixType.PrefixWithZero, "", 3, "9", "009")]
        [InlineData(FixType.SuffixWithSpace, "中文字", 4, "", "中文")]
        [InlineData(FixType.SuffixWithSpace, "中文字", 5, "", "中文 ")]
        public void FieldsArePaddedOrCutToTheirByteWidth(FixType fix, string value, int width, string defaultValue, string expected)
        {
            RecordStucture structure = new RecordStucture();
            structure.Fields.Add(new RecordField { Name = "NAME", Width = width, FixType = fix, DefaultValue = defaultValue });
            PayTable table = new PayTable();
            DataRow row = table.NewRow();
            row["NAME"] = value;

            RecordEvaluator evaluator = new RecordEvaluator();
            evaluator.RecordStucture = structure;
            evaluator.TypeOfRecord = row.GetType();

            Assert.Equal(expected, evaluator.GetRecordValue(row, null));
        }

        private string ProfileXml(string sumType)
        {
            return Write("Pay_Return.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<BankFileGetterProfile lineLength=\"31\">\n"
                + "  <FileNameProfile><Field name=\"AGENTNO\" start=\"1\" width=\"9\" /><Field name=\"WORKDATE\" start=\"10\" width=\"8\" /></FileNameProfile>\n"
                + "  <RecordProfile flag-pos=\"0\" flag-width=\"1\" sum-flag=\"1\">\n"
                + "    <SumInformations><Field name=\"COUNTER\" start=\"1\" width=\"5\" type=\"count\" />"
                + "<Field name=\"AMOUNT\" start=\"6\" width=\"10\" type=\"" + sumType + "\" /></SumInformations>\n"
                + "    <DetailInformations><Field name=\"NAME\" start=\"1\" width=\"8\" />"
                + "<Field name=\"AMOUNT\" start=\"9\" width=\"10\" type=\"amount\" /><Field name=\"FLAG\" start=\"19\" width=\"1\" /></DetailInformations>\n"
                + "  </RecordProfile>\n</BankFileGetterProfile>");
        }

        [Fact]
        public void BankFileIsReadBackThroughItsProfile()
        {
            string file = Write("R12345678920261213.txt",
                "1000020000012352\r\n"
                + "2张三    00000123450\r\n"
                + "\r\n"
                + "2Smith   00000000071\r\n");
            BankFileProfileGetter<PayTable> getter = new BankFileProfileGetter<PayTable>(ProfileXml("amount"));

            getter.GetFrom(file);

            Assert.Equal("123456789", getter.FileNameInformations["AGENTNO"]);
            Assert.Equal("20261213", getter.FileNameInformations["WORKDATE"]);
            Assert.Equal("2", getter.SumInformations["COUNTER"]);
            Assert.Equal("123.52", getter.SumInformations["AMOUNT"]);
            Assert.Equal(2, getter.DataTable.Rows.Count);
            Assert.Equal("张三    ", getter.DataTable.Rows[0]["NAME"]);
            Assert.Equal("123.45", getter.DataTable.Rows[0]["AMOUNT"]);
            Assert.Equal("0.07", getter.DataTable.Rows[1]["AMOUNT"]);
        }

        [Theory]
        [InlineData("", "0000012352")]
        [InlineData("int", "12352")]
        [InlineData("int:D7", "0012352")]
        [InlineData("decimal:N3", "12.352")]
        public void SumValuesAreConvertedByTheirProfileType(string type, string expected)
        {
            string file = Write("R12345678920261213.txt", "1000020000012352\r\n");
            BankFileProfileGetter<PayTable> getter = new BankFileProfileGetter<PayTable>(ProfileXml(type));

            getter.GetFrom(file);

            Assert.Equal(expected, getter.SumInformations["AMOUNT"]);
        }

        [Fact]
        public void BadProfilesFilesAndLinesAreReported()
        {
            Assert.Throws<RecordExpcetion>(() => RecordStucture.ReadFrom(Path.Combine(dir, "none.xml")));
            Assert.Throws<RecordExpcetion>(() => new BankFileProfileGetter<PayTable>(Path.Combine(dir, "none.xml")));

            BankFileProfileGetter<PayTable> getter = new BankFileProfileGetter<PayTable>(ProfileXml("amount"));
            Assert.Throws<FileNotFoundException>(() => getter.GetFrom(Path.Combine(dir, "R12345678920261213.txt")));

            string shortLine = Write("R12345678920261213.txt", "1000020000012352\r\n2张三\r\n");
            RecordExpcetion ex = Assert.Throws<RecordExpcetion>(() => getter.GetFrom(shortLine));
            Assert.Contains("line 2", ex.Message);

            string shortName = Write("R1.txt", "1000020000012352\r\n");
            Assert.Throws<RecordExpcetion>(() => new BankFileProfileGetter<PayTable>(ProfileXml("amount")).GetFrom(shortName));
        }
    }
}
