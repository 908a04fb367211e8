using System;
using System.Collections.Generic;
using System.IO;
using Obdevan.Gab.Common.Check;
using Xunit;

namespace BatchClient.Tests
{
    /// <summary>Extra check named by the rule XML; loaded by class and method name.</summary>
    public static class CheckSpecials
    {
        public static string NeedsCurrency(string amount, string currency)
        {
            return amount.Length > 0 && currency.Length == 0 ? "金额需填写币种" : null;
        }
    }

    /// <summary>
    /// XML rule checks (007): a rule file the test writes, loaded by CheckerXmlMapManager and run
    /// over one record by CheckerHandle.BatchCheck, with the messages from Resources.resx.
    /// </summary>
    public class CheckTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "check-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(file);
        }

        private CheckerHandle Load(int specialOrder)
        {
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<checker>\n  <routinue>\n"
                + "    <Field id=\"NAME\" name=\"户名\" len=\"10\" notnull=\"true\" type=\"2\" />\n"
                + "    <Field id=\"ACCNO\" name=\"账号\" len=\"6\" fixlen=\"true\" notnull=\"true\" type=\"1\" />\n"
                + "    <Field id=\"AMOUNT\" name=\"金额\" notnull=\"true\" type=\"6\" maxamount=\"1000\" special=\"S1\" />\n"
                + "    <Field id=\"CURR\" name=\"币种\" type=\"7\" range=\"CNY;USD\" />\n"
                + "    <Field id=\"DATE\" name=\"日期\" type=\"4\" than=\"1\" />\n"
                + "  </routinue>\n  <special>\n"
                + "    <specialcheck id=\"S1\" order=\"" + specialOrder + "\" method=\"NeedsCurrency\" class=\"BatchClient.Tests.CheckSpecials, BatchClient.Tests\">\n"
                + "      <params><param id=\"CURR\" /></params>\n"
                + "    </specialcheck>\n  </special>\n</checker>\n");
            CheckerXmlMapManager manager = new CheckerXmlMapManager();
            Assert.True(manager.LoadFromXml(file));
            CheckerHandle handle = new CheckerHandle();
            handle.CheckerInfo = manager.Config;
            return handle;
        }

        private static Dictionary<string, string> Record(string name, string accno, string amount, string curr, string date)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["NAME"] = name;
            data["ACCNO"] = accno;
            data["AMOUNT"] = amount;
            data["CURR"] = curr;
            data["DATE"] = date;
            return data;
        }

        private static List<string> Run(CheckerHandle handle, Dictionary<string, string> data, bool goOn)
        {
            List<string> errors = new List<string>();
            handle.CheckErrorHandler += (s, e) =>
            {
                errors.Add(e.ID + ":" + e.ErrorInfo);
                e.Handle = goOn;
            };
            handle.BatchCheck(data);
            return errors;
        }

        [Fact]
        public void RecordFailsEachBrokenRuleAndPassesWhenMended()
        {
            CheckerHandle handle = Load(1);

            List<string> errors = Run(handle, Record(" ", "12a456", "-1", "EUR", "2999-01-01"), true);

            Assert.Equal(new[]
            {
                "NAME:户名不能为空。",
                "ACCNO:账号必须为6位数字。",
                "AMOUNT:金额不能小于0。",
                "CURR:币种请按模板选择。",
                "DATE:日期不能晚于今天。",
            }, errors);
            Assert.Empty(Run(Load(1), Record("张三", "012345", "100.50", "CNY", "2000-01-31"), true));
        }

        [Fact]
        public void UnhandledErrorStopsTheCheck()
        {
            Assert.Equal(new[] { "NAME:户名不能为空。" },
                Run(Load(1), Record("", "12a456", "-1", "EUR", "2999-01-01"), false));
        }

        [Theory]
        [InlineData(1, "-1", "AMOUNT:金额不能小于0。")]
        [InlineData(1, "100", "AMOUNT:金额需填写币种")]
        [InlineData(2, "-1", "AMOUNT:金额需填写币种")]
        public void SpecialCheckRunsBeforeOrAfterTheRuleByItsOrder(int order, string amount, string expected)
        {
            Assert.Equal(new[] { expected },
                Run(Load(order), Record("张三", "012345", amount, "", ""), true));
        }

        [Theory]
        [InlineData("张三四五六", true)]
        [InlineData("张三四五六七", false)]
        [InlineData("A\r\nB", false)]
        public void AsciiLengthCountsBytesAndRejectsLineBreaks(string name, bool passes)
        {
            List<string> errors = Run(Load(1), Record(name, "012345", "1", "CNY", ""), true);
            Assert.Equal(passes, errors.Count == 0);
        }

        [Fact]
        public void RecordWithoutARuledFieldIsRefused()
        {
            Dictionary<string, string> data = Record("张三", "012345", "1", "CNY", "");
            data.Remove("DATE");
            Assert.Throws<Exception>(() => Load(1).BatchCheck(data));
        }
    }
}
