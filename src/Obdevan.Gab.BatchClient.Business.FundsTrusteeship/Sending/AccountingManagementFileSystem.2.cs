/*
 * Converts imported accounting-management rows into send-file rows for gathering, payment or
 * withdrawal and appends a summary trailer, configured by AccountingManagement.xml and the integer
 * flag. ToValidRecord maps one input row to one detail row and adds its amount to TotalAmount.
 * Summarize then appends a trailer carrying the detail count and that total. It therefore has to
 * run once, after all detail rows exist.
 */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    using System;
    using System.Data;

    using Obdevan.Telralin.BatchClient.Common;
    using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;
    using Obdevan.Gab.Common.RecordUtilities;
    
	/// <summary>
	/// 核算管理文件系统
	/// </summary>
	internal class AccountingManagementFileSystem : SendFileSystemBase<SendDataSet.AccountingManagementDataTable>
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        private FundsTrusteeshipBusinessType type;

		/// <summary>
		/// 初始化AccountingManagementFileSystem的新实例
		/// </summary>
		/// <param name="agent">关联的委托协议</param>
		/// <param name="table">记录数据对象</param>
        /// <param name="flag">标识</param>
        /// <param name="type">业务类型</param>
		public AccountingManagementFileSystem(AgentDocument agent, 
            DataTable table, 
            int flag,
            FundsTrusteeshipBusinessType type)
			: base(agent, table, flag, "AccountingManagement.xml")
        {
            this.type = type;
        }

		/// <summary>
		/// 把输入记录生成输出记录
		/// </summary>
        /// <param name="outRecord">输出记录</param>
        /// <param name="inRecord">输入记录</param>
		/// <remarks>
		/// 只要输入记录有效，就必须生成输出记录，对于输出记录的部分内容另行配置，如NoFlag（用于标记业务流水号和文件明细条数）等
		/// </remarks>
		/// <returns>成功返回true，否则返回false</returns>
		protected override bool ToValidRecord(DataRow outRecord, object inRecord)
		{
            // If either cast fails, the method returns false and leaves the output row as it was.
            SendDataSet.AccountingManagementRow returnRow = outRecord as SendDataSet.AccountingManagementRow;
            if (returnRow == null)
            {
                return false;
            }

            FundsTrusteeshipDataSet.AccountingManagementRow row = inRecord as FundsTrusteeshipDataSet.AccountingManagementRow;
            if (row == null)
            {
                return false;
            }

            //记录数据
            returnRow.TRMODE = "3"; //只通过资金托管接口
            returnRow.RECORDF = "2";
            returnRow.COUNTER = "1"; // 业务流水号不能相同，编号必须连续且是数的字符串
            returnRow.CPRNO = row.AccountType;
            returnRow.CCARDNO = row.AccountNo;
            returnRow.BACPRNO = row.PurposeAccountType;
            returnRow.BACCNO = row.PurposeAccountNo;
            // The converted amount is both written to the row and added to TotalAmount, which the
            // trailer later reports; a row rejected above adds nothing.
            long amount = ConvertAmount(row.AccountMoney);
            this.TotalAmount += amount;
            returnRow.AMOUNT = amount.ToString("G");
            returnRow.CURRID = DataMapper.CURRIDMap[row.Currency];
            // A null EffectiveDate becomes 9999/12/31. Parsing uses the current culture, but
            // output uses the invariant culture, so the separators stay '/' in any locale.
            returnRow.EFFDATE = Convert.ToDateTime(row.EffectiveDate == null ? "9999/12/31" : row.EffectiveDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            returnRow.ECFLAG = DataMapper.ECFLAGMap[row.InteractiveMode];            
            returnRow.CACCNO = row.ControlNo;
            returnRow.CONTRACTID = row.ECNContractNo;
            // Only the trimmed labels 结算户 and 储蓄户 set OTHCPRNO, to 3 and 4 respectively; any other
            // label leaves it unassigned by this method.
            if (row.OthersAccountType.Trim() == "结算户")
            {
                returnRow.OTHCPRNO = "3";
            }
            else if (row.OthersAccountType.Trim() == "储蓄户")
            {
                returnRow.OTHCPRNO = "4";
            }

            returnRow.OTHCCARDNO = row.OthersAccountNo;
            returnRow.OTHCNAME = row.OthersAccountName;
            
            returnRow.NOTEINFO = row.Remark;

            return true;            
		}

        /// <summary>
        /// 总结
        /// </summary>
        public override void Summarize()
        {
            // 总结记录中SABCODE（归属行号）、ACCOUNT（账号）、
            // ACCNAMD（户名）、OPERATID（经办柜员号）、FLAG（标识）字段取空
            SendDataSet.AccountingManagementRow lastRow = this.Records.NewAccountingManagementRow();
            lastRow.SABCODE = string.Empty;
            lastRow.ACCOUNT = string.Empty;
            lastRow.ACCNAMD = string.Empty;
            lastRow.TRMODE = "3";
            // RECORDF 1 marks the trailer against the detail rows' 2. COUNTER is read before the
            // trailer is added, so three details give 3, and AMOUNT is the running total, e.g. 100
            // + 250 gives 350.
            lastRow.RECORDF = "1";
            lastRow.COUNTER = this.Records.Count.ToString("G");
            lastRow.CPRNO = string.Empty;
            lastRow.CCARDNO = string.Empty;
            lastRow.BACPRNO = string.Empty;
            lastRow.BACCNO = string.Empty;
            lastRow.AMOUNT = this.TotalAmount.ToString("G");
            lastRow.CURRID = "100000000010900000000";
            lastRow.EFFDATE = "1970/01/01";
            lastRow.ECFLAG = string.Empty;
            lastRow.OTHCPRNO = string.Empty;
            lastRow.OTHCCARDNO = string.Empty;
            lastRow.OTHCNAME = string.Empty;
            lastRow.FLAG = string.Empty;
            lastRow.NOTEINFO = string.Empty;
            // A second call would append a second trailer whose COUNTER also counts the first
            // trailer.
            this.Records.AddAccountingManagementRow(lastRow);
        }
    }
}
