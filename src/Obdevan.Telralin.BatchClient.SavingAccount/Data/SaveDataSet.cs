namespace Obdevan.Telralin.BatchClient.SavingAccount.Data {
    
    
    /// <summary>
    ///表示类型化数据集。
    /// 储蓄批量开户送银行记录（借记卡、存单、养老金共用一种记录形式）。Written by hand with only
    /// the table and members the code uses; every column has a default (empty text, 0), so a
    /// field a path does not fill is written blank.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SaveDataSet")]
    public class SaveDataSet : global::System.Data.DataSet {
        
        private RecordDataTable tableRecord;
        
        public SaveDataSet() {
            this.DataSetName = "SaveDataSet";
            this.tableRecord = new RecordDataTable();
            base.Tables.Add(this.tableRecord);
        }
        
        public RecordDataTable Record {
            get {
                return this.tableRecord;
            }
        }
        
        public class RecordDataTable : global::System.Data.DataTable {
            
            public RecordDataTable() {
                this.TableName = "Record";
                this.Columns.Add("RECORDF", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("COUNTER", typeof(int)).DefaultValue = 0;
                this.Columns.Add("APPNO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("SAVTERM", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("AMOUNT", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("NEXTTERM", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PRASINFF", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("ACCATRBT", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("NOTES2", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("NOTES4", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("VERINFO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("CHNSNAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("ENGLNAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PYNAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("BIRTHDATE", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("EDUCLV", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("EMPLLOYER", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("FAX", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("LGEPIRD", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("LONGFLAG", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("LGLDOCTP", typeof(ushort)).DefaultValue = (ushort)0;
                this.Columns.Add("LGLDOCNO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("AUTHREF", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("SEX", typeof(ushort)).DefaultValue = (ushort)0;
                this.Columns.Add("MARITALSTAT", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("NATIDNO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("ORGOWNERECONOMICTY", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PRINCPROLE", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PROF", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("RACE", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("ADDRESS", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PZIP", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("PHONE1", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("MOBILENO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("EMAILADDRESS", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("CARDNO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JHCHNAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JHDOCTP", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JHIDCODE", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JHSEX", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JHPHONE", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("JBCARDNO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("CIP_ACC_RESULT", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("CIP_SYNC_RESULT", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_TAX_RES_IDENT_FLAG", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_BIRTH_COUNTRY", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_TAX_COUNTRY", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_TAX_NO", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("REASON", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_REASON_NOTES", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_CHN_FAMILY_NAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_CHN_GIVEN_NAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_EN_FAMILY_NAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_EN_MIDDLE_NAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_EN_GIVEN_NAME", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_EN_CITY", typeof(string)).DefaultValue = string.Empty;
                this.Columns.Add("_EN_ADDR", typeof(string)).DefaultValue = string.Empty;
            }
            
            public RecordRow NewRecordRow() {
                return ((RecordRow)(this.NewRow()));
            }
            
            public void AddRecordRow(RecordRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RecordDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecordRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RecordRow);
            }
        }
        
        public class RecordRow : global::System.Data.DataRow {
            
            internal RecordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    return ((string)(this["RECORDF"]));
                }
                set {
                    this["RECORDF"] = value;
                }
            }
            
            public int COUNTER {
                get {
                    return ((int)(this["COUNTER"]));
                }
                set {
                    this["COUNTER"] = value;
                }
            }
            
            public string APPNO {
                get {
                    return ((string)(this["APPNO"]));
                }
                set {
                    this["APPNO"] = value;
                }
            }
            
            public string SAVTERM {
                get {
                    return ((string)(this["SAVTERM"]));
                }
                set {
                    this["SAVTERM"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    return ((string)(this["AMOUNT"]));
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string NEXTTERM {
                get {
                    return ((string)(this["NEXTTERM"]));
                }
                set {
                    this["NEXTTERM"] = value;
                }
            }
            
            public string PRASINFF {
                get {
                    return ((string)(this["PRASINFF"]));
                }
                set {
                    this["PRASINFF"] = value;
                }
            }
            
            public string ACCATRBT {
                get {
                    return ((string)(this["ACCATRBT"]));
                }
                set {
                    this["ACCATRBT"] = value;
                }
            }
            
            public string NOTES2 {
                get {
                    return ((string)(this["NOTES2"]));
                }
                set {
                    this["NOTES2"] = value;
                }
            }
            
            public string NOTES4 {
                get {
                    return ((string)(this["NOTES4"]));
                }
                set {
                    this["NOTES4"] = value;
                }
            }
            
            public string VERINFO {
                get {
                    return ((string)(this["VERINFO"]));
                }
                set {
                    this["VERINFO"] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    return ((string)(this["CHNSNAME"]));
                }
                set {
                    this["CHNSNAME"] = value;
                }
            }
            
            public string ENGLNAME {
                get {
                    return ((string)(this["ENGLNAME"]));
                }
                set {
                    this["ENGLNAME"] = value;
                }
            }
            
            public string PYNAME {
                get {
                    return ((string)(this["PYNAME"]));
                }
                set {
                    this["PYNAME"] = value;
                }
            }
            
            public string BIRTHDATE {
                get {
                    return ((string)(this["BIRTHDATE"]));
                }
                set {
                    this["BIRTHDATE"] = value;
                }
            }
            
            public string EDUCLV {
                get {
                    return ((string)(this["EDUCLV"]));
                }
                set {
                    this["EDUCLV"] = value;
                }
            }
            
            public string EMPLLOYER {
                get {
                    return ((string)(this["EMPLLOYER"]));
                }
                set {
                    this["EMPLLOYER"] = value;
                }
            }
            
            public string FAX {
                get {
                    return ((string)(this["FAX"]));
                }
                set {
                    this["FAX"] = value;
                }
            }
            
            public string LGEPIRD {
                get {
                    return ((string)(this["LGEPIRD"]));
                }
                set {
                    this["LGEPIRD"] = value;
                }
            }
            
            public string LONGFLAG {
                get {
                    return ((string)(this["LONGFLAG"]));
                }
                set {
                    this["LONGFLAG"] = value;
                }
            }
            
            public ushort LGLDOCTP {
                get {
                    return ((ushort)(this["LGLDOCTP"]));
                }
                set {
                    this["LGLDOCTP"] = value;
                }
            }
            
            public string LGLDOCNO {
                get {
                    return ((string)(this["LGLDOCNO"]));
                }
                set {
                    this["LGLDOCNO"] = value;
                }
            }
            
            public string AUTHREF {
                get {
                    return ((string)(this["AUTHREF"]));
                }
                set {
                    this["AUTHREF"] = value;
                }
            }
            
            public ushort SEX {
                get {
                    return ((ushort)(this["SEX"]));
                }
                set {
                    this["SEX"] = value;
                }
            }
            
            public string MARITALSTAT {
                get {
                    return ((string)(this["MARITALSTAT"]));
                }
                set {
                    this["MARITALSTAT"] = value;
                }
            }
            
            public string NATIDNO {
                get {
                    return ((string)(this["NATIDNO"]));
                }
                set {
                    this["NATIDNO"] = value;
                }
            }
            
            public string ORGOWNERECONOMICTY {
                get {
                    return ((string)(this["ORGOWNERECONOMICTY"]));
                }
                set {
                    this["ORGOWNERECONOMICTY"] = value;
                }
            }
            
            public string PRINCPROLE {
                get {
                    return ((string)(this["PRINCPROLE"]));
                }
                set {
                    this["PRINCPROLE"] = value;
                }
            }
            
            public string PROF {
                get {
                    return ((string)(this["PROF"]));
                }
                set {
                    this["PROF"] = value;
                }
            }
            
            public string RACE {
                get {
                    return ((string)(this["RACE"]));
                }
                set {
                    this["RACE"] = value;
                }
            }
            
            public string ADDRESS {
                get {
                    return ((string)(this["ADDRESS"]));
                }
                set {
                    this["ADDRESS"] = value;
                }
            }
            
            public string PZIP {
                get {
                    return ((string)(this["PZIP"]));
                }
                set {
                    this["PZIP"] = value;
                }
            }
            
            public string PHONE1 {
                get {
                    return ((string)(this["PHONE1"]));
                }
                set {
                    this["PHONE1"] = value;
                }
            }
            
            public string MOBILENO {
                get {
                    return ((string)(this["MOBILENO"]));
                }
                set {
                    this["MOBILENO"] = value;
                }
            }
            
            public string EMAILADDRESS {
                get {
                    return ((string)(this["EMAILADDRESS"]));
                }
                set {
                    this["EMAILADDRESS"] = value;
                }
            }
            
            public string CARDNO {
                get {
                    return ((string)(this["CARDNO"]));
                }
                set {
                    this["CARDNO"] = value;
                }
            }
            
            public string JHCHNAME {
                get {
                    return ((string)(this["JHCHNAME"]));
                }
                set {
                    this["JHCHNAME"] = value;
                }
            }
            
            public string JHDOCTP {
                get {
                    return ((string)(this["JHDOCTP"]));
                }
                set {
                    this["JHDOCTP"] = value;
                }
            }
            
            public string JHIDCODE {
                get {
                    return ((string)(this["JHIDCODE"]));
                }
                set {
                    this["JHIDCODE"] = value;
                }
            }
            
            public string JHSEX {
                get {
                    return ((string)(this["JHSEX"]));
                }
                set {
                    this["JHSEX"] = value;
                }
            }
            
            public string JHPHONE {
                get {
                    return ((string)(this["JHPHONE"]));
                }
                set {
                    this["JHPHONE"] = value;
                }
            }
            
            public string JBCARDNO {
                get {
                    return ((string)(this["JBCARDNO"]));
                }
                set {
                    this["JBCARDNO"] = value;
                }
            }
            
            public string CIP_ACC_RESULT {
                get {
                    return ((string)(this["CIP_ACC_RESULT"]));
                }
                set {
                    this["CIP_ACC_RESULT"] = value;
                }
            }
            
            public string CIP_SYNC_RESULT {
                get {
                    return ((string)(this["CIP_SYNC_RESULT"]));
                }
                set {
                    this["CIP_SYNC_RESULT"] = value;
                }
            }
            
            public string _TAX_RES_IDENT_FLAG {
                get {
                    return ((string)(this["_TAX_RES_IDENT_FLAG"]));
                }
                set {
                    this["_TAX_RES_IDENT_FLAG"] = value;
                }
            }
            
            public string _BIRTH_COUNTRY {
                get {
                    return ((string)(this["_BIRTH_COUNTRY"]));
                }
                set {
                    this["_BIRTH_COUNTRY"] = value;
                }
            }
            
            public string _TAX_COUNTRY {
                get {
                    return ((string)(this["_TAX_COUNTRY"]));
                }
                set {
                    this["_TAX_COUNTRY"] = value;
                }
            }
            
            public string _TAX_NO {
                get {
                    return ((string)(this["_TAX_NO"]));
                }
                set {
                    this["_TAX_NO"] = value;
                }
            }
            
            public string REASON {
                get {
                    return ((string)(this["REASON"]));
                }
                set {
                    this["REASON"] = value;
                }
            }
            
            public string _REASON_NOTES {
                get {
                    return ((string)(this["_REASON_NOTES"]));
                }
                set {
                    this["_REASON_NOTES"] = value;
                }
            }
            
            public string _CHN_FAMILY_NAME {
                get {
                    return ((string)(this["_CHN_FAMILY_NAME"]));
                }
                set {
                    this["_CHN_FAMILY_NAME"] = value;
                }
            }
            
            public string _CHN_GIVEN_NAME {
                get {
                    return ((string)(this["_CHN_GIVEN_NAME"]));
                }
                set {
                    this["_CHN_GIVEN_NAME"] = value;
                }
            }
            
            public string _EN_FAMILY_NAME {
                get {
                    return ((string)(this["_EN_FAMILY_NAME"]));
                }
                set {
                    this["_EN_FAMILY_NAME"] = value;
                }
            }
            
            public string _EN_MIDDLE_NAME {
                get {
                    return ((string)(this["_EN_MIDDLE_NAME"]));
                }
                set {
                    this["_EN_MIDDLE_NAME"] = value;
                }
            }
            
            public string _EN_GIVEN_NAME {
                get {
                    return ((string)(this["_EN_GIVEN_NAME"]));
                }
                set {
                    this["_EN_GIVEN_NAME"] = value;
                }
            }
            
            public string _EN_CITY {
                get {
                    return ((string)(this["_EN_CITY"]));
                }
                set {
                    this["_EN_CITY"] = value;
                }
            }
            
            public string _EN_ADDR {
                get {
                    return ((string)(this["_EN_ADDR"]));
                }
                set {
                    this["_EN_ADDR"] = value;
                }
            }
        }
    }
}
