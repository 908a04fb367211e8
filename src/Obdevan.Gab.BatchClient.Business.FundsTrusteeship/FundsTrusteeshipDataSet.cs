namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 资金托管业务记录（列顺序与导入模板一致，列名为 DataMapper 中的字段名）
    /// </summary>
    public class FundsTrusteeshipDataSet : global::System.Data.DataSet {

        public FundsTrusteeshipDataSet() {
            this.DataSetName = "FundsTrusteeshipDataSet";
        }

        /// <summary>
        /// 安心账户托管资金批量账务处理（转入、转出、退回）记录
        /// </summary>
        public class AccountingManagementDataTable : global::System.Data.DataTable {

            public AccountingManagementDataTable() {
                this.TableName = "AccountingManagement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public AccountingManagementRow NewAccountingManagementRow() {
                return ((AccountingManagementRow)(this.NewRow()));
            }

            public void AddAccountingManagementRow(AccountingManagementRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new AccountingManagementDataTable();
            }

            private void InitClass() {
                foreach (string column in new string[] {
                        "CustodyAccount", "CustodyAccountName", "FundKind", "Amount", "OppoAccountName", "OppoAccount",
                        "OppoAccountKind", "Summary", "DocType", "DocNo", "RELOF", "RBANKNO",
                        "RAMTTYPE", "POSCRIPT", "REMARK"}) {
                    base.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
                base.Columns["POSCRIPT"].DefaultValue = "";
                base.Columns["REMARK"].DefaultValue = "";
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AccountingManagementRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AccountingManagementRow);
            }
        }

        public class AccountingManagementRow : global::System.Data.DataRow {

            internal AccountingManagementRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }

            private string GetString(string column) {
                try {
                    return ((string)(this[column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("表“AccountingManagement”中列“" + column + "”的值为 DBNull。", e);
                }
            }

            public string CustodyAccount {
                get {
                    return this.GetString("CustodyAccount");
                }
                set {
                    this["CustodyAccount"] = value;
                }
            }

            public string CustodyAccountName {
                get {
                    return this.GetString("CustodyAccountName");
                }
                set {
                    this["CustodyAccountName"] = value;
                }
            }

            public string FundKind {
                get {
                    return this.GetString("FundKind");
                }
                set {
                    this["FundKind"] = value;
                }
            }

            public string Amount {
                get {
                    return this.GetString("Amount");
                }
                set {
                    this["Amount"] = value;
                }
            }

            public string OppoAccountName {
                get {
                    return this.GetString("OppoAccountName");
                }
                set {
                    this["OppoAccountName"] = value;
                }
            }

            public string OppoAccount {
                get {
                    return this.GetString("OppoAccount");
                }
                set {
                    this["OppoAccount"] = value;
                }
            }

            public string OppoAccountKind {
                get {
                    return this.GetString("OppoAccountKind");
                }
                set {
                    this["OppoAccountKind"] = value;
                }
            }

            public string Summary {
                get {
                    return this.GetString("Summary");
                }
                set {
                    this["Summary"] = value;
                }
            }

            public string DocType {
                get {
                    return this.GetString("DocType");
                }
                set {
                    this["DocType"] = value;
                }
            }

            public string DocNo {
                get {
                    return this.GetString("DocNo");
                }
                set {
                    this["DocNo"] = value;
                }
            }

            public string RELOF {
                get {
                    return this.GetString("RELOF");
                }
                set {
                    this["RELOF"] = value;
                }
            }

            public string RBANKNO {
                get {
                    return this.GetString("RBANKNO");
                }
                set {
                    this["RBANKNO"] = value;
                }
            }

            public string RAMTTYPE {
                get {
                    return this.GetString("RAMTTYPE");
                }
                set {
                    this["RAMTTYPE"] = value;
                }
            }

            public string POSCRIPT {
                get {
                    return this.GetString("POSCRIPT");
                }
                set {
                    this["POSCRIPT"] = value;
                }
            }

            public string REMARK {
                get {
                    return this.GetString("REMARK");
                }
                set {
                    this["REMARK"] = value;
                }
            }
        }

        /// <summary>
        /// 安心账户托管（专项资金）子账户批量开户记录
        /// </summary>
        public class SpecialFundOpeningAccountDataTable : global::System.Data.DataTable {

            public SpecialFundOpeningAccountDataTable() {
                this.TableName = "SpecialFundOpeningAccount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public SpecialFundOpeningAccountRow NewSpecialFundOpeningAccountRow() {
                return ((SpecialFundOpeningAccountRow)(this.NewRow()));
            }

            public void AddSpecialFundOpeningAccountRow(SpecialFundOpeningAccountRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SpecialFundOpeningAccountDataTable();
            }

            private void InitClass() {
                foreach (string column in new string[] {
                        "TrusteeAccount", "ControlNo", "CONTRACTID", "SCACCNO", "CURRTYPE", "TrusteeAccountName",
                        "Amount", "IsReceiveInterestAccount", "ReceiveInterestAccount", "ReceiveInterestAccountKind", "IsSetPayment", "PaymentAccount",
                        "PaymentAccountKind", "IsSetGathering", "GatheringAccount", "GatheringAccountKind", "Remark"}) {
                    base.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpecialFundOpeningAccountRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SpecialFundOpeningAccountRow);
            }
        }

        public class SpecialFundOpeningAccountRow : global::System.Data.DataRow {

            internal SpecialFundOpeningAccountRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }

            private string GetString(string column) {
                try {
                    return ((string)(this[column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("表“SpecialFundOpeningAccount”中列“" + column + "”的值为 DBNull。", e);
                }
            }

            public string TrusteeAccount {
                get {
                    return this.GetString("TrusteeAccount");
                }
                set {
                    this["TrusteeAccount"] = value;
                }
            }

            public string ControlNo {
                get {
                    return this.GetString("ControlNo");
                }
                set {
                    this["ControlNo"] = value;
                }
            }

            public string CONTRACTID {
                get {
                    return this.GetString("CONTRACTID");
                }
                set {
                    this["CONTRACTID"] = value;
                }
            }

            public string SCACCNO {
                get {
                    return this.GetString("SCACCNO");
                }
                set {
                    this["SCACCNO"] = value;
                }
            }

            public string CURRTYPE {
                get {
                    return this.GetString("CURRTYPE");
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }

            public string TrusteeAccountName {
                get {
                    return this.GetString("TrusteeAccountName");
                }
                set {
                    this["TrusteeAccountName"] = value;
                }
            }

            public string Amount {
                get {
                    return this.GetString("Amount");
                }
                set {
                    this["Amount"] = value;
                }
            }

            public string IsReceiveInterestAccount {
                get {
                    return this.GetString("IsReceiveInterestAccount");
                }
                set {
                    this["IsReceiveInterestAccount"] = value;
                }
            }

            public string ReceiveInterestAccount {
                get {
                    return this.GetString("ReceiveInterestAccount");
                }
                set {
                    this["ReceiveInterestAccount"] = value;
                }
            }

            public string ReceiveInterestAccountKind {
                get {
                    return this.GetString("ReceiveInterestAccountKind");
                }
                set {
                    this["ReceiveInterestAccountKind"] = value;
                }
            }

            public string IsSetPayment {
                get {
                    return this.GetString("IsSetPayment");
                }
                set {
                    this["IsSetPayment"] = value;
                }
            }

            public string PaymentAccount {
                get {
                    return this.GetString("PaymentAccount");
                }
                set {
                    this["PaymentAccount"] = value;
                }
            }

            public string PaymentAccountKind {
                get {
                    return this.GetString("PaymentAccountKind");
                }
                set {
                    this["PaymentAccountKind"] = value;
                }
            }

            public string IsSetGathering {
                get {
                    return this.GetString("IsSetGathering");
                }
                set {
                    this["IsSetGathering"] = value;
                }
            }

            public string GatheringAccount {
                get {
                    return this.GetString("GatheringAccount");
                }
                set {
                    this["GatheringAccount"] = value;
                }
            }

            public string GatheringAccountKind {
                get {
                    return this.GetString("GatheringAccountKind");
                }
                set {
                    this["GatheringAccountKind"] = value;
                }
            }

            public string Remark {
                get {
                    return this.GetString("Remark");
                }
                set {
                    this["Remark"] = value;
                }
            }
        }

        /// <summary>
        /// 安心账户附加控制信息批量维护记录
        /// </summary>
        public class ACIFundBathMaintainDataTable : global::System.Data.DataTable {

            public ACIFundBathMaintainDataTable() {
                this.TableName = "ACIFundBathMaintain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public ACIFundBathMaintainRow NewACIFundBathMaintainRow() {
                return ((ACIFundBathMaintainRow)(this.NewRow()));
            }

            public void AddACIFundBathMaintainRow(ACIFundBathMaintainRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ACIFundBathMaintainDataTable();
            }

            private void InitClass() {
                foreach (string column in new string[] {
                        "PRONO", "ACCNO", "CURRTYPE", "OPERTYPE", "SETTYPE", "CTLTYPE",
                        "PRFLAG", "REPACCLOF", "REPACCTYPE", "RECIPACC", "RECIPNAM", "RECIPBKN",
                        "RECIPBNA", "USECHANL", "TOTBAL", "NOTES"}) {
                    base.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ACIFundBathMaintainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ACIFundBathMaintainRow);
            }
        }

        public class ACIFundBathMaintainRow : global::System.Data.DataRow {

            internal ACIFundBathMaintainRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }

            private string GetString(string column) {
                try {
                    return ((string)(this[column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("表“ACIFundBathMaintain”中列“" + column + "”的值为 DBNull。", e);
                }
            }

            public string PRONO {
                get {
                    return this.GetString("PRONO");
                }
                set {
                    this["PRONO"] = value;
                }
            }

            public string ACCNO {
                get {
                    return this.GetString("ACCNO");
                }
                set {
                    this["ACCNO"] = value;
                }
            }

            public string CURRTYPE {
                get {
                    return this.GetString("CURRTYPE");
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }

            public string OPERTYPE {
                get {
                    return this.GetString("OPERTYPE");
                }
                set {
                    this["OPERTYPE"] = value;
                }
            }

            public string SETTYPE {
                get {
                    return this.GetString("SETTYPE");
                }
                set {
                    this["SETTYPE"] = value;
                }
            }

            public string CTLTYPE {
                get {
                    return this.GetString("CTLTYPE");
                }
                set {
                    this["CTLTYPE"] = value;
                }
            }

            public string PRFLAG {
                get {
                    return this.GetString("PRFLAG");
                }
                set {
                    this["PRFLAG"] = value;
                }
            }

            public string REPACCLOF {
                get {
                    return this.GetString("REPACCLOF");
                }
                set {
                    this["REPACCLOF"] = value;
                }
            }

            public string REPACCTYPE {
                get {
                    return this.GetString("REPACCTYPE");
                }
                set {
                    this["REPACCTYPE"] = value;
                }
            }

            public string RECIPACC {
                get {
                    return this.GetString("RECIPACC");
                }
                set {
                    this["RECIPACC"] = value;
                }
            }

            public string RECIPNAM {
                get {
                    return this.GetString("RECIPNAM");
                }
                set {
                    this["RECIPNAM"] = value;
                }
            }

            public string RECIPBKN {
                get {
                    return this.GetString("RECIPBKN");
                }
                set {
                    this["RECIPBKN"] = value;
                }
            }

            public string RECIPBNA {
                get {
                    return this.GetString("RECIPBNA");
                }
                set {
                    this["RECIPBNA"] = value;
                }
            }

            public string USECHANL {
                get {
                    return this.GetString("USECHANL");
                }
                set {
                    this["USECHANL"] = value;
                }
            }

            public string TOTBAL {
                get {
                    return this.GetString("TOTBAL");
                }
                set {
                    this["TOTBAL"] = value;
                }
            }

            public string NOTES {
                get {
                    return this.GetString("NOTES");
                }
                set {
                    this["NOTES"] = value;
                }
            }
        }
    }
}
