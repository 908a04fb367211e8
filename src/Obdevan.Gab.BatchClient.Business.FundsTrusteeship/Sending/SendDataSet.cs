namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    /// <summary>
    /// 资金托管送银行文件记录（列名为报文结构中的字段名）
    /// </summary>
    public class SendDataSet : global::System.Data.DataSet {

        public SendDataSet() {
            this.DataSetName = "SendDataSet";
        }

        /// <summary>
        /// 安心账户托管资金批量账务处理送银行记录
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
                        "RECORDF", "COUNTER", "ACCNO", "ACCNAME", "AMOUNT", "AMTTYPE",
                        "TRXTYPE", "RACCNAME", "RACCNO", "RACCTYPE", "DOTTYPE", "DOTNO",
                        "SUMMARY", "RBANKNO", "RELOF", "RAMTTYPE", "BAKDEC1", "BAKDEC2",
                        "BAKCHAR", "POSCRIPT", "REMARK", "BAKDEC3", "BAKDEC4", "BAKDEC5",
                        "BAKDATE", "BAKCHAR2"}) {
                    base.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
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

            public string RECORDF {
                get {
                    return this.GetString("RECORDF");
                }
                set {
                    this["RECORDF"] = value;
                }
            }

            public string COUNTER {
                get {
                    return this.GetString("COUNTER");
                }
                set {
                    this["COUNTER"] = value;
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

            public string ACCNAME {
                get {
                    return this.GetString("ACCNAME");
                }
                set {
                    this["ACCNAME"] = value;
                }
            }

            public string AMOUNT {
                get {
                    return this.GetString("AMOUNT");
                }
                set {
                    this["AMOUNT"] = value;
                }
            }

            public string AMTTYPE {
                get {
                    return this.GetString("AMTTYPE");
                }
                set {
                    this["AMTTYPE"] = value;
                }
            }

            public string TRXTYPE {
                get {
                    return this.GetString("TRXTYPE");
                }
                set {
                    this["TRXTYPE"] = value;
                }
            }

            public string RACCNAME {
                get {
                    return this.GetString("RACCNAME");
                }
                set {
                    this["RACCNAME"] = value;
                }
            }

            public string RACCNO {
                get {
                    return this.GetString("RACCNO");
                }
                set {
                    this["RACCNO"] = value;
                }
            }

            public string RACCTYPE {
                get {
                    return this.GetString("RACCTYPE");
                }
                set {
                    this["RACCTYPE"] = value;
                }
            }

            public string DOTTYPE {
                get {
                    return this.GetString("DOTTYPE");
                }
                set {
                    this["DOTTYPE"] = value;
                }
            }

            public string DOTNO {
                get {
                    return this.GetString("DOTNO");
                }
                set {
                    this["DOTNO"] = value;
                }
            }

            public string SUMMARY {
                get {
                    return this.GetString("SUMMARY");
                }
                set {
                    this["SUMMARY"] = value;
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

            public string RELOF {
                get {
                    return this.GetString("RELOF");
                }
                set {
                    this["RELOF"] = value;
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

            public string BAKDEC1 {
                get {
                    return this.GetString("BAKDEC1");
                }
                set {
                    this["BAKDEC1"] = value;
                }
            }

            public string BAKDEC2 {
                get {
                    return this.GetString("BAKDEC2");
                }
                set {
                    this["BAKDEC2"] = value;
                }
            }

            public string BAKCHAR {
                get {
                    return this.GetString("BAKCHAR");
                }
                set {
                    this["BAKCHAR"] = value;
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

            public string BAKDEC3 {
                get {
                    return this.GetString("BAKDEC3");
                }
                set {
                    this["BAKDEC3"] = value;
                }
            }

            public string BAKDEC4 {
                get {
                    return this.GetString("BAKDEC4");
                }
                set {
                    this["BAKDEC4"] = value;
                }
            }

            public string BAKDEC5 {
                get {
                    return this.GetString("BAKDEC5");
                }
                set {
                    this["BAKDEC5"] = value;
                }
            }

            public string BAKDATE {
                get {
                    return this.GetString("BAKDATE");
                }
                set {
                    this["BAKDATE"] = value;
                }
            }

            public string BAKCHAR2 {
                get {
                    return this.GetString("BAKCHAR2");
                }
                set {
                    this["BAKCHAR2"] = value;
                }
            }
        }

        /// <summary>
        /// 安心账户托管（专项资金）子账户批量开户送银行记录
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
                        "RECORDF", "COUNTER", "ACCNAME", "AMOUNT", "SPVACCNO", "SPVPRNO",
                        "CONTRACTID", "SCACCNO", "CURRTYPE", "INTACCTP", "INTACCNO", "FCACCTYPE",
                        "FIXCRACC", "FDACCTYPE", "FIXDRACC", "NOTES"}) {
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

            public string RECORDF {
                get {
                    return this.GetString("RECORDF");
                }
                set {
                    this["RECORDF"] = value;
                }
            }

            public string COUNTER {
                get {
                    return this.GetString("COUNTER");
                }
                set {
                    this["COUNTER"] = value;
                }
            }

            public string ACCNAME {
                get {
                    return this.GetString("ACCNAME");
                }
                set {
                    this["ACCNAME"] = value;
                }
            }

            public string AMOUNT {
                get {
                    return this.GetString("AMOUNT");
                }
                set {
                    this["AMOUNT"] = value;
                }
            }

            public string SPVACCNO {
                get {
                    return this.GetString("SPVACCNO");
                }
                set {
                    this["SPVACCNO"] = value;
                }
            }

            public string SPVPRNO {
                get {
                    return this.GetString("SPVPRNO");
                }
                set {
                    this["SPVPRNO"] = value;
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

            public string INTACCTP {
                get {
                    return this.GetString("INTACCTP");
                }
                set {
                    this["INTACCTP"] = value;
                }
            }

            public string INTACCNO {
                get {
                    return this.GetString("INTACCNO");
                }
                set {
                    this["INTACCNO"] = value;
                }
            }

            public string FCACCTYPE {
                get {
                    return this.GetString("FCACCTYPE");
                }
                set {
                    this["FCACCTYPE"] = value;
                }
            }

            public string FIXCRACC {
                get {
                    return this.GetString("FIXCRACC");
                }
                set {
                    this["FIXCRACC"] = value;
                }
            }

            public string FDACCTYPE {
                get {
                    return this.GetString("FDACCTYPE");
                }
                set {
                    this["FDACCTYPE"] = value;
                }
            }

            public string FIXDRACC {
                get {
                    return this.GetString("FIXDRACC");
                }
                set {
                    this["FIXDRACC"] = value;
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

        /// <summary>
        /// 安心账户附加控制信息批量维护送银行记录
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
                        "RECORDF", "COUNTER", "PRONO", "ACCNO", "CURRTYPE", "OPERTYPE",
                        "SETTYPE", "CTLTYPE", "PRFLAG", "REPACCLOF", "REPACCTYPE", "RECIPACC",
                        "RECIPNAM", "RECIPBKN", "RECIPBNA", "USECHANL", "TOTBAL", "NOTES"}) {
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

            public string RECORDF {
                get {
                    return this.GetString("RECORDF");
                }
                set {
                    this["RECORDF"] = value;
                }
            }

            public string COUNTER {
                get {
                    return this.GetString("COUNTER");
                }
                set {
                    this["COUNTER"] = value;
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
