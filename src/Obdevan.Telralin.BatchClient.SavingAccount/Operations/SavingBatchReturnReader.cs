using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// 储蓄批量开户返传记录解析（偏移与长度见SavingBatchReturnInfo，按GB18030字节计）
    /// </summary>
    internal class SavingBatchReturnReader
    {
        static string Read(byte[] record, int offset, int length)
        {
            return AppEnvironment.TextEncoding.GetString(record, offset, length);
        }

        /// <summary>
        /// 状态之后的记录标志：1汇总，2明细
        /// </summary>
        public static bool IsSumRecord(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.Status_Len, 1) == "1";
        }

        /// <summary>
        /// 电子流水（送银行记录的序号）
        /// </summary>
        public static int ReadSerialNo(byte[] record, OpenAccountMode mode)
        {
            int offset = mode == OpenAccountMode.BatchOpenDeposit ? SavingBatchReturnInfo.Deposit_Serial_Off
                : mode == OpenAccountMode.BatchOpenPension ? SavingBatchReturnInfo.Pension_Serial_Off
                : SavingBatchReturnInfo.Serial_Off;
            return int.Parse(Read(record, offset, SavingBatchReturnInfo.Serial_Len).Trim());
        }

        public static string GetStatus(byte[] record, OpenAccountMode mode)
        {
            int offset = mode == OpenAccountMode.BatchOpenDeposit ? SavingBatchReturnInfo.Deposit_Status_Off
                : mode == OpenAccountMode.BatchOpenPension ? SavingBatchReturnInfo.Pension_Status_Off
                : SavingBatchReturnInfo.Status_Off;
            return Read(record, offset, SavingBatchReturnInfo.Status_Len);
        }

        public static string GetAccount(byte[] record, OpenAccountMode mode)
        {
            int offset = mode == OpenAccountMode.BatchOpenDeposit ? SavingBatchReturnInfo.Deposit_Account_Off
                : mode == OpenAccountMode.BatchOpenPension ? SavingBatchReturnInfo.Pension_Account_Off
                : SavingBatchReturnInfo.Account_Off;
            return Read(record, offset, SavingBatchReturnInfo.Account_Len).Trim();
        }

        public static string GetCardNo(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.CardNo_Off, SavingBatchReturnInfo.CardNo_Len).Trim();
        }

        public static string GetAccountType(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.AccountType_Off, SavingBatchReturnInfo.AccountType_Len);
        }

        /// <summary>
        /// 银行执行利率
        /// </summary>
        public static string GetFLORATE(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.FLORATE_Off, SavingBatchReturnInfo.FLORATE_Len).Trim();
        }

        /// <summary>
        /// 下一到期利率
        /// </summary>
        public static string GetNEXTFLO(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.NEXTFLO_Off, SavingBatchReturnInfo.NEXTFLO_Len).Trim();
        }

        public static string GetPensionAccountOpenResult(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.Pension_AccountOpenResult_Off, SavingBatchReturnInfo.Pension_AccountOpenResult_Len).Trim();
        }

        public static string GetPensionAccountSyncResult(byte[] record)
        {
            return Read(record, SavingBatchReturnInfo.Pension_AccountSyncResult_Off, SavingBatchReturnInfo.Pension_AccountSyncResult_Len).Trim();
        }
    }
}
