using System.Collections.Generic;
using System.Linq;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper
{
    /// <summary>
    /// 各模块界面选项（下拉框文字）到送银行文件代码的对照表。
    /// 币种代码取自托管业务的币种代码表；其余代码按选项顺序从1编号（汇票种类为101、102）。
    /// </summary>
    static class GeneralMapper
    {
        /// <summary>
        /// 币种名称到币种代码（ConstantInfo.currencyType 与 newCurrencyType 中的名称）。newCurrencyType
        /// 与托管业务币种代码表（DataMapper.CURRTYPEMap）的前几项同序，按位置取其代码。
        /// </summary>
        public static readonly Dictionary<string, int> NewCurrencyTypeMap = ConstantInfo.newCurrencyType
            .Zip(Obdevan.Gab.BatchClient.Business.FundsTrusteeship.DataMapper.CURRTYPEMap.Values, (name, code) => new { name, code })
            .ToDictionary(pair => pair.name, pair => int.Parse(pair.code));

        public static readonly Dictionary<string, int> CurrencyTypeMap = NewCurrencyTypeMap;
    }

    static class BankDraftDataMapper
    {
        public static readonly Dictionary<string, int> DraftTypeMap = new Dictionary<string, int> { {"全国汇票", 101}, {"华东三省一市汇票", 102} };
        public static readonly Dictionary<string, int> CurrencyTypeMap = new Dictionary<string, int> { {"人民币", 1} };
        public static readonly Dictionary<string, int> CashTransferMap = new Dictionary<string, int> { {"转账", 2} };
    }

    static class CashierChequeDataMapper
    {
        public static readonly Dictionary<string, int> CurrencyTypeMap = BankDraftDataMapper.CurrencyTypeMap;
        public static readonly Dictionary<string, int> CashTransferMap = BankDraftDataMapper.CashTransferMap;
    }

    static class DomesticCreditOpenDataMapper
    {
        public static readonly Dictionary<string, int> CreditTypeMap = new Dictionary<string, int> { {"信开", 1}, {"电开", 2} };
        public static readonly Dictionary<string, int> PayTypeMap = new Dictionary<string, int> { {"即期", 1}, {"延期", 2}, {"议付", 3} };
        public static readonly Dictionary<string, int> BatchShippingMap = new Dictionary<string, int> { {"允许分批", 1}, {"不允许", 2} };
        public static readonly Dictionary<string, int> TransportFlagMap = new Dictionary<string, int> { {"允许转运", 1}, {"不允许", 2} };
    }

    static class ForeignBillDataMapper
    {
        public static readonly Dictionary<string, int> CashSysIOFlagMap = new Dictionary<string, int> { {"系统内", 1}, {"系统外", 2} };
    }

    static class InterCreditOpenDataMapper
    {
        public static readonly Dictionary<string, int> CreditTypeLetterMap = new Dictionary<string, int> { {"IRREVOCABLE", 1}, {"IRREVOCABLE TRANSFERABLE", 2} };
        public static readonly Dictionary<string, int> CreditAvaliableMap = new Dictionary<string, int> { {"ANY BANK", 1}, {"ISSUING BANK", 2}, {"ADVISING BANK", 3} };
        public static readonly Dictionary<string, int> ByMap = new Dictionary<string, int> { {"BY PAYMENT", 1}, {"BY ACCEPTANCE", 2}, {"BY NEGOTIATION", 3}, {"BY DEF PAYMENT", 4}, {"BY MIXED PYMT", 5} };
        public static readonly Dictionary<string, int> PartShipMap = new Dictionary<string, int> { {"ALLOWED", 1}, {"NOT ALLOWED", 2} };
        public static readonly Dictionary<string, int> TranShipMap = PartShipMap;
    }
}
