using Xunit;

namespace BatchClient.Tests
{
    public class JudgerTests
    {
        public static TheoryData<string, string, bool> AccountAndNumberRules = new TheoryData<string, string, bool>
        {
            { "OBDEVANAccount", "12345678901234", true },
            { "OBDEVANAccount", "1234567890123", false },
            { "Account2121", "1234567890123456789", true },
            { "Account2121", "123456789012345", false },
            { "Account19", "6222021234567890128", true },
            { "Account19", "6222021234567890127", false },
            { "OtherAccount", "6013-8210000123", true },
            { "OtherAccount", "6013 8210000123", false },
            { "BankNumber", "102100099996", true },
            { "BankNumber", "10210009999", false },
            { "ProxyNumber", "123456789", true },
            { "ProxyNumber", "12345678a", false },
            { "CustomerID", "0000012345", true },
            { "CustomerID", "12345678901", false },
            { "Protocol", "AB-1234567", true },
            { "Protocol", "协议1234", false },
        };

        [Theory]
        [MemberData(nameof(AccountAndNumberRules))]
        public void AccountAndNumberRule(string rule, string value, bool expected)
        {
            bool result;
            switch (rule)
            {
                case "OBDEVANAccount": result = Judger.CheckOBDEVANAccountNum(value); break;
                case "Account2121": result = Judger.CheckAccount2121(value); break;
                case "Account19": result = Judger.CheckAccount19(value); break;
                case "OtherAccount": result = Judger.CheckOtherAccountNum(value); break;
                case "BankNumber": result = Judger.CheckBankNumber(value); break;
                case "ProxyNumber": result = Judger.CheckNumberOfProxyNumber(value); break;
                case "CustomerID": result = Judger.CheckCustomerIDNum(value); break;
                default: result = Judger.IsNGB2312Saw(value) && Judger.CheckProtocolNum(value); break;
            }
            Assert.Equal(expected, result);
        }
    }
}
