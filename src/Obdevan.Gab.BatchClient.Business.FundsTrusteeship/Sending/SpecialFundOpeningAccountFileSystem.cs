/*
 * Converts imported special-fund account-opening rows into send-file rows and appends a summary
 * trailer, configured by SpecialFundOpeningAccount.xml. ToValidRecord maps each input row and adds
 * its amount to TotalAmount. Summarize later writes the detail count and that total into a trailer
 * row. The two methods share Records and TotalAmount, so Summarize has to follow the conversion of
 * every detail row.
 */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    using System.Data;

    using Obdevan.Gab.Common.RecordUtilities;
    
    /// <summary>
    /// 专项资金开户文件系统。
    /// </summary>
    internal class SpecialFundOpeningAccountFileSystem : SendFileSystemBase<SendDataSet.SpecialFundOpeningAccountDataTable>
    {
        /// <summary>
        /// 初始化SpecialFundOpeningAccountFileSystem的新实例。
        /// </summary>
        /// <param name="agent">关联的委托协议。</param>
        /// <param name="table">记录数据对象。</param>
        public SpecialFundOpeningAccountFileSystem(AgentDocument agent, DataTable table)
            : base(agent, table, "SpecialFundOpeningAccount.xml")
        {
        }

        /// <summary>
        /// 把输入记录生成输出记录。
        /// </summary>
        /// <param name="outRecord">输出记录。</param>
        /// <param name="inRecord">输入记录。</param>
        /// <remarks>
        /// 只要输入记录有效，就必须生成输出记录，对于输出记录的部分内容另行配置，
        /// 如NoFlag（用于标记业务流水号和文件明细条数）等。
        /// </remarks>
        /// <returns>成功返回true，否则返回false。</returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            // Both casts must succeed, or the method returns false before touching the output row.
            SendDataSet.SpecialFundOpeningAccountRow valid_row = outRecord as SendDataSet.SpecialFundOpeningAccountRow;
            if (valid_row == null)
            {
                return false;
            }

            FundsTrusteeshipDataSet.SpecialFundOpeningAccountRow row = inRecord as FundsTrusteeshipDataSet.SpecialFundOpeningAccountRow;
            if (row == null)
            {
                return false;
            }

            // 记录数据
            valid_row.RECORDF = "2";
            valid_row.COUNTER = "1"; // 业务流水号不能相同，编号必须连续且是数的字符串
            valid_row.ACCNAME = row.TrusteeAccountName;
            long amount = ConvertAmount(row.Amount);
            this.TotalAmount += amount;
            valid_row.AMOUNT = amount.ToString("G");
            valid_row.SPVACCNO = row.TrusteeAccount;
            valid_row.SPVPRNO = row.ControlNo;
            valid_row.CONTRACTID = row.CONTRACTID;
            valid_row.SCACCNO = row.SCACCNO;
            // Currency text goes through CURRTYPEMap; the trailer uses the same map with the fixed
            // key 人民币元.
            valid_row.CURRTYPE = DataMapper.CURRTYPEMap[row.CURRTYPE];

            // The three optional accounts below follow one pattern. Only the exact, untrimmed text
            // 是 fills the type from a DataMapper table and copies the account number; any other
            // value writes type 0 and an empty account.
            if (row.IsReceiveInterestAccount == "是")
            {
                valid_row.INTACCTP = DataMapper.InterestAccountTypeMap[row.ReceiveInterestAccountKind];
                valid_row.INTACCNO = row.ReceiveInterestAccount;
            }
            else
            {
                valid_row.INTACCTP = "0";
                valid_row.INTACCNO = string.Empty;
            }

            if (row.IsSetGathering == "是")
            {
                valid_row.FCACCTYPE = DataMapper.NewAccountTypeMap[row.GatheringAccountKind];
                valid_row.FIXCRACC = row.GatheringAccount;
            }
            else
            {
                valid_row.FCACCTYPE = "0";
                valid_row.FIXCRACC = string.Empty;
            }

            if (row.IsSetPayment == "是")
            {
                // Payment kinds are looked up in AccountTypeMap, gathering kinds in
                // NewAccountTypeMap and interest kinds in InterestAccountTypeMap, each in its own
                // table.
                valid_row.FDACCTYPE = DataMapper.AccountTypeMap[row.PaymentAccountKind];
                valid_row.FIXDRACC = row.PaymentAccount;
            }
            else
            {
                valid_row.FDACCTYPE = "0";
                valid_row.FIXDRACC = string.Empty;
            }

            valid_row.NOTES = row.Remark;

            return true;
        }

        /// <summary>
        /// 总结。
        /// </summary>
        public override void Summarize()
        {
            SendDataSet.SpecialFundOpeningAccountRow last_row = this.Records.NewSpecialFundOpeningAccountRow();
            last_row.RECORDF = "1";
            // COUNTER is taken from Rows.Count before the trailer is added, so it equals the
            // detail count; two details of 100 and 50 give COUNTER 2 and AMOUNT 150.
            last_row.COUNTER = this.Records.Rows.Count.ToString("G");
            last_row.ACCNAME = string.Empty;
            last_row.SPVACCNO = string.Empty;
            last_row.SPVPRNO = string.Empty;
            last_row.CONTRACTID = string.Empty;
            last_row.SCACCNO = string.Empty;
            last_row.CURRTYPE = DataMapper.CURRTYPEMap["人民币元"];
            last_row.AMOUNT = this.TotalAmount.ToString("G");
            // The trailer's optional-account fields carry the same 0 and empty values a detail row
            // gets when the option is off.
            last_row.INTACCTP = "0";
            last_row.INTACCNO = string.Empty;
            last_row.FCACCTYPE = "0";
            last_row.FIXCRACC = string.Empty;
            last_row.FDACCTYPE = "0";
            last_row.FIXDRACC = string.Empty;
            last_row.NOTES = string.Empty;
            // Appending makes the trailer the last row; calling Summarize again would add a second
            // one.
            this.Records.AddSpecialFundOpeningAccountRow(last_row);
        }
    }
}
