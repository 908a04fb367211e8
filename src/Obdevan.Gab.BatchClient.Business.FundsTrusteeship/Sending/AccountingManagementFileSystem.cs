/*
 * Turns accounting-management rows into send records and appends one summary row. ToValidRecord
 * converts one input row into a detail record marked "2" and adds its amount to TotalAmount.
 * Summarize then appends a row marked "1" holding the row count and that total, so it must run
 * after every detail row has been converted. The constructor's type fills TRXTYPE on both kinds of
 * row, and the business type decides the counterparty bank fields.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    internal class AccountingManagementFileSystem : SendFileSystemBase<SendDataSet.AccountingManagementDataTable>
    {
        /// <summary>
        /// Transaction type, written as TRXTYPE on every detail and summary row through
        /// ToString("G").
        /// </summary>
        int type;
        private FundsTrusteeshipBusinessType operType;

        public AccountingManagementFileSystem(AgentDocument agent, System.Data.DataTable table, int type,FundsTrusteeshipBusinessType aOperTyp)
            : base(agent, table, "AccountingManagement.xml")
        {
            this.type = type;
            this.operType = aOperTyp;

        }
        /// <summary>
        /// Returns false without filling anything when outRecord or inRecord is not of the expected
        /// typed-row class; otherwise fills the detail row and returns true.
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            var r1 = outRecord as SendDataSet.AccountingManagementRow;
            if (r1 == null)
            {
                return false;
            }
            var r2 = inRecord as FundsTrusteeshipDataSet.AccountingManagementRow;
            if (r2 == null)
            {
                return false;
            }

            r1.RECORDF = "2";
            r1.COUNTER = "1";
            r1.ACCNO = r2.CustodyAccount;
            r1.ACCNAME = r2.CustodyAccountName;
            // The converted amount is added to TotalAmount before formatting, so every accepted
            // row contributes to the summary total.
            var amt = ConvertAmount(r2.Amount);
            this.TotalAmount += amt;
            r1.AMOUNT = amt.ToString("G");
            // FundKind, OppoAccountKind and DocType are looked up with no prior key check, unlike
            // RAMTTYPE below.
            r1.AMTTYPE = DataMapper.FundTypeMap[r2.FundKind];
            r1.TRXTYPE = type.ToString("G");
            r1.RACCNAME = r2.OppoAccountName;
            r1.RACCNO = r2.OppoAccount;
            r1.RACCTYPE = DataMapper.AccountingPayment_AccountTypeMap[r2.OppoAccountKind];
            r1.DOTTYPE = DataMapper.DocTypeMap[r2.DocType];
            r1.DOTNO = r2.DocNo;
            r1.SUMMARY = r2.Summary;

            // Gathering and withdrawal clear the bank number and fix RELOF to "1"; payment copies
            // the bank number, maps RELOF, and maps RAMTTYPE only when it is non-empty and known,
            // otherwise keeping "0". Any other business type leaves these three fields unset.
            switch (this.operType)
            {
                case FundsTrusteeshipBusinessType.AccountingGathering:
                case FundsTrusteeshipBusinessType.AccountingWithDraw:
                    r1.RBANKNO = string.Empty;
                    r1.RELOF = "1";
                    r1.RAMTTYPE = "0";
                    break;
                case FundsTrusteeshipBusinessType.AccountingPayment:
                    r1.RBANKNO = r2.RBANKNO;
                    r1.RELOF = DataMapper.RELOFTypeMp[r2.RELOF];
                    r1.RAMTTYPE = "0";
                    if (!string.IsNullOrEmpty(r2.RAMTTYPE) && DataMapper.FundTypeMap.ContainsKey(r2.RAMTTYPE))
                    {
                        r1.RAMTTYPE = DataMapper.FundTypeMap[r2.RAMTTYPE];
                    }
                    break;
            }


            r1.BAKDEC1 = "0";
            r1.BAKDEC2 = "0";
            r1.BAKCHAR = " ";
            // POSCRIPT and REMARK are trimmed, while the reserved text fields are filled with a
            // single space.
            r1.POSCRIPT = r2.POSCRIPT.Trim();
            r1.REMARK = r2.REMARK.Trim();
            r1.BAKDEC3 = "0";
            r1.BAKDEC4 = "0";
            r1.BAKDEC5 = "0";
            r1.BAKDATE = "1900-01-01";
            r1.BAKCHAR2 = " ";

            return true;
        }

        public override void Summarize()
        {
            var r = this.Records.NewAccountingManagementRow();
            r.RECORDF = "1";
            // Counted before this row is added, so it covers only the rows already in Records;
            // three converted details give COUNTER "3".
            r.COUNTER = this.Records.Rows.Count.ToString("G");
            r.ACCNAME = string.Empty;
            r.ACCNO = string.Empty;
            r.AMOUNT = this.TotalAmount.ToString("G");
            r.AMTTYPE = "0";
            r.TRXTYPE = type.ToString("G");
            r.RACCNAME = string.Empty;
            r.RACCNO = string.Empty;
            r.RACCTYPE = "1";
            r.DOTTYPE = "0";
            r.DOTNO = string.Empty;
            r.SUMMARY = string.Empty;
            r.RELOF = "1";
            r.RBANKNO = string.Empty;
            r.RAMTTYPE = string.Empty;
            r.BAKDEC1 = "0";
            r.BAKDEC2 = "0";
            r.BAKCHAR = string.Empty;
            r.POSCRIPT = " ";
            r.REMARK = " ";
            r.BAKDEC3 = "0";
            r.BAKDEC4 = "0";
            r.BAKDEC5 = "0";
            r.BAKDATE = "1900-01-01";
            r.BAKCHAR2 = " ";
            // Appended after the details, which makes the summary the last row in Records.
            this.Records.AddAccountingManagementRow(r);
        }
    }
}
