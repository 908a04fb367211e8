namespace Stockpile.CurrentOpen {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///批量开活期及活期专户：源文件的一行(CurrentOpen)及送银行记录(CurrentOpenMap，另有记录标志、计数、序号、金额及版本)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrentOpenDataSet1 : global::System.Data.DataSet {
        
        private CurrentOpenDataSet1.CurrentOpenDataTable tableCurrentOpen;
        
        private CurrentOpenDataSet1.CurrentOpenMapDataTable tableCurrentOpenMap;
        
        public CurrentOpenDataSet1() {
            this.DataSetName = "CurrentOpenDataSet1";
            this.tableCurrentOpen = new CurrentOpenDataTable();
            base.Tables.Add(this.tableCurrentOpen);
            this.tableCurrentOpenMap = new CurrentOpenMapDataTable();
            base.Tables.Add(this.tableCurrentOpenMap);
        }
        
        public CurrentOpenDataSet1.CurrentOpenDataTable CurrentOpen {
            get {
                return this.tableCurrentOpen;
            }
        }
        
        public CurrentOpenDataSet1.CurrentOpenMapDataTable CurrentOpenMap {
            get {
                return this.tableCurrentOpenMap;
            }
        }
        
        /// <summary>
        ///源文件中的开户信息
        ///</summary>
        public class CurrentOpenDataTable : global::System.Data.DataTable {
            
            public CurrentOpenDataTable() {
                this.TableName = "CurrentOpen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CurrentOpenDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "CHNSNAME", "ENGLNAME", "PYNAME", "RACE", "BIRTHDATE", "EDUCLV",
                        "MARITALSTAT", "PROF", "EMPLLOYER", "ORGOWNERECONOMICTY", "LGLDOCTP", "NATIDNO",
                        "LGLDOCNO", "SEX", "LONGFLAG", "LGEPIRD", "AUTHREF", "ADDRESS",
                        "PZIP", "PHONE1", "PRINCPROLE", "MOBILENO", "EMAILADDRESS", "FAX",
                        "JHSEX", "JHDOCTP", "JHPHONE", "JHIDCODE", "JHCHNAME", "_TAX_RES_IDENT_FLAG",
                        "_BIRTH_COUNTRY", "_TAX_COUNTRY", "_TAX_NO", "REASON", "_REASON_NOTES", "_CHN_FAMILY_NAME",
                        "_CHN_GIVEN_NAME", "_EN_FAMILY_NAME", "_EN_MIDDLE_NAME", "_EN_GIVEN_NAME", "_EN_CITY", "_EN_ADDR"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CurrentOpenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CurrentOpenDataSet1.CurrentOpenRow);
            }
        }
        
        public class CurrentOpenRow : global::System.Data.DataRow {
            
            internal CurrentOpenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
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
            
            public string RACE {
                get {
                    return ((string)(this["RACE"]));
                }
                set {
                    this["RACE"] = value;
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
            
            public string MARITALSTAT {
                get {
                    return ((string)(this["MARITALSTAT"]));
                }
                set {
                    this["MARITALSTAT"] = value;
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
            
            public string EMPLLOYER {
                get {
                    return ((string)(this["EMPLLOYER"]));
                }
                set {
                    this["EMPLLOYER"] = value;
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
            
            public string LGLDOCTP {
                get {
                    return ((string)(this["LGLDOCTP"]));
                }
                set {
                    this["LGLDOCTP"] = value;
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
            
            public string LGLDOCNO {
                get {
                    return ((string)(this["LGLDOCNO"]));
                }
                set {
                    this["LGLDOCNO"] = value;
                }
            }
            
            public string SEX {
                get {
                    return ((string)(this["SEX"]));
                }
                set {
                    this["SEX"] = value;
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
            
            public string LGEPIRD {
                get {
                    return ((string)(this["LGEPIRD"]));
                }
                set {
                    this["LGEPIRD"] = value;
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
            
            public string PRINCPROLE {
                get {
                    return ((string)(this["PRINCPROLE"]));
                }
                set {
                    this["PRINCPROLE"] = value;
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
            
            public string FAX {
                get {
                    return ((string)(this["FAX"]));
                }
                set {
                    this["FAX"] = value;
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
            
            public string JHDOCTP {
                get {
                    return ((string)(this["JHDOCTP"]));
                }
                set {
                    this["JHDOCTP"] = value;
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
            
            public string JHIDCODE {
                get {
                    return ((string)(this["JHIDCODE"]));
                }
                set {
                    this["JHIDCODE"] = value;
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
        
        /// <summary>
        ///送银行文件的记录(汇总记录及明细记录)
        ///</summary>
        public class CurrentOpenMapDataTable : global::System.Data.DataTable {
            
            public CurrentOpenMapDataTable() {
                this.TableName = "CurrentOpenMap";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CurrentOpenDataSet1.CurrentOpenMapRow NewCurrentOpenMapRow() {
                return ((CurrentOpenDataSet1.CurrentOpenMapRow)(this.NewRow()));
            }
            
            public void AddCurrentOpenMapRow(CurrentOpenDataSet1.CurrentOpenMapRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CurrentOpenMapDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "RECORDF", "COUNTER", "NOTES2", "CHNSNAME", "ENGLNAME", "PYNAME",
                        "RACE", "BIRTHDATE", "EDUCLV", "MARITALSTAT", "PROF", "EMPLLOYER",
                        "ORGOWNERECONOMICTY", "LGLDOCTP", "NATIDNO", "LGLDOCNO", "SEX", "LONGFLAG",
                        "LGEPIRD", "AUTHREF", "ADDRESS", "PZIP", "PHONE1", "PRINCPROLE",
                        "MOBILENO", "EMAILADDRESS", "FAX", "JHSEX", "JHDOCTP", "JHPHONE",
                        "JHIDCODE", "JHCHNAME", "_TAX_RES_IDENT_FLAG", "_BIRTH_COUNTRY", "_TAX_COUNTRY", "_TAX_NO",
                        "REASON", "_REASON_NOTES", "_CHN_FAMILY_NAME", "_CHN_GIVEN_NAME", "_EN_FAMILY_NAME", "_EN_MIDDLE_NAME",
                        "_EN_GIVEN_NAME", "_EN_CITY", "_EN_ADDR", "AMOUNT", "VERINFO"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CurrentOpenMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CurrentOpenDataSet1.CurrentOpenMapRow);
            }
        }
        
        public class CurrentOpenMapRow : global::System.Data.DataRow {
            
            internal CurrentOpenMapRow(global::System.Data.DataRowBuilder rb) : 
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
            
            public string COUNTER {
                get {
                    return ((string)(this["COUNTER"]));
                }
                set {
                    this["COUNTER"] = value;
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
            
            public string RACE {
                get {
                    return ((string)(this["RACE"]));
                }
                set {
                    this["RACE"] = value;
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
            
            public string MARITALSTAT {
                get {
                    return ((string)(this["MARITALSTAT"]));
                }
                set {
                    this["MARITALSTAT"] = value;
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
            
            public string EMPLLOYER {
                get {
                    return ((string)(this["EMPLLOYER"]));
                }
                set {
                    this["EMPLLOYER"] = value;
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
            
            public string LGLDOCTP {
                get {
                    return ((string)(this["LGLDOCTP"]));
                }
                set {
                    this["LGLDOCTP"] = value;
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
            
            public string LGLDOCNO {
                get {
                    return ((string)(this["LGLDOCNO"]));
                }
                set {
                    this["LGLDOCNO"] = value;
                }
            }
            
            public string SEX {
                get {
                    return ((string)(this["SEX"]));
                }
                set {
                    this["SEX"] = value;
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
            
            public string LGEPIRD {
                get {
                    return ((string)(this["LGEPIRD"]));
                }
                set {
                    this["LGEPIRD"] = value;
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
            
            public string PRINCPROLE {
                get {
                    return ((string)(this["PRINCPROLE"]));
                }
                set {
                    this["PRINCPROLE"] = value;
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
            
            public string FAX {
                get {
                    return ((string)(this["FAX"]));
                }
                set {
                    this["FAX"] = value;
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
            
            public string JHDOCTP {
                get {
                    return ((string)(this["JHDOCTP"]));
                }
                set {
                    this["JHDOCTP"] = value;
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
            
            public string JHIDCODE {
                get {
                    return ((string)(this["JHIDCODE"]));
                }
                set {
                    this["JHIDCODE"] = value;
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
            
            public string AMOUNT {
                get {
                    return ((string)(this["AMOUNT"]));
                }
                set {
                    this["AMOUNT"] = value;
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
        }
        
    }
}
