namespace Stockpile.SSJM {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///税收居民身份信息补录：源文件的一行(SSJM)及送银行记录(SSJMMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SSJMDataSet : global::System.Data.DataSet {
        
        private SSJMDataSet.SSJMDataTable tableSSJM;
        
        private SSJMDataSet.SSJMMapDataTable tableSSJMMap;
        
        public SSJMDataSet() {
            this.DataSetName = "SSJMDataSet";
            this.tableSSJM = new SSJMDataTable();
            base.Tables.Add(this.tableSSJM);
            this.tableSSJMMap = new SSJMMapDataTable();
            base.Tables.Add(this.tableSSJMMap);
        }
        
        public SSJMDataSet.SSJMDataTable SSJM {
            get {
                return this.tableSSJM;
            }
        }
        
        public SSJMDataSet.SSJMMapDataTable SSJMMap {
            get {
                return this.tableSSJMMap;
            }
        }
        
        /// <summary>
        ///源文件中的税收居民身份信息
        ///</summary>
        public class SSJMDataTable : global::System.Data.DataTable {
            
            public SSJMDataTable() {
                this.TableName = "SSJM";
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
                return new SSJMDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "CINO", "NAME", "REG_TYPE", "REG_NO", "NATIDNO", "TAX_RES_IDENT_FLAG",
                        "BIRTHDATE", "BIRTH_COUNTRY", "TAX_COUNTRY", "TAX_NO", "REASON", "REASON_NOTES",
                        "CHN_FAMILY_NAME", "CHN_GIVEN_NAME", "EN_FAMILY_NAME", "EN_MIDDLE_NAME", "EN_GIVEN_NAME", "EN_CITY",
                        "EN_ADDR"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SSJMRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SSJMDataSet.SSJMRow);
            }
        }
        
        public class SSJMRow : global::System.Data.DataRow {
            
            internal SSJMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string CINO {
                get {
                    return ((string)(this["CINO"]));
                }
                set {
                    this["CINO"] = value;
                }
            }
            
            public string NAME {
                get {
                    return ((string)(this["NAME"]));
                }
                set {
                    this["NAME"] = value;
                }
            }
            
            public string REG_TYPE {
                get {
                    return ((string)(this["REG_TYPE"]));
                }
                set {
                    this["REG_TYPE"] = value;
                }
            }
            
            public string REG_NO {
                get {
                    return ((string)(this["REG_NO"]));
                }
                set {
                    this["REG_NO"] = value;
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
            
            public string TAX_RES_IDENT_FLAG {
                get {
                    return ((string)(this["TAX_RES_IDENT_FLAG"]));
                }
                set {
                    this["TAX_RES_IDENT_FLAG"] = value;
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
            
            public string BIRTH_COUNTRY {
                get {
                    return ((string)(this["BIRTH_COUNTRY"]));
                }
                set {
                    this["BIRTH_COUNTRY"] = value;
                }
            }
            
            public string TAX_COUNTRY {
                get {
                    return ((string)(this["TAX_COUNTRY"]));
                }
                set {
                    this["TAX_COUNTRY"] = value;
                }
            }
            
            public string TAX_NO {
                get {
                    return ((string)(this["TAX_NO"]));
                }
                set {
                    this["TAX_NO"] = value;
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
            
            public string REASON_NOTES {
                get {
                    return ((string)(this["REASON_NOTES"]));
                }
                set {
                    this["REASON_NOTES"] = value;
                }
            }
            
            public string CHN_FAMILY_NAME {
                get {
                    return ((string)(this["CHN_FAMILY_NAME"]));
                }
                set {
                    this["CHN_FAMILY_NAME"] = value;
                }
            }
            
            public string CHN_GIVEN_NAME {
                get {
                    return ((string)(this["CHN_GIVEN_NAME"]));
                }
                set {
                    this["CHN_GIVEN_NAME"] = value;
                }
            }
            
            public string EN_FAMILY_NAME {
                get {
                    return ((string)(this["EN_FAMILY_NAME"]));
                }
                set {
                    this["EN_FAMILY_NAME"] = value;
                }
            }
            
            public string EN_MIDDLE_NAME {
                get {
                    return ((string)(this["EN_MIDDLE_NAME"]));
                }
                set {
                    this["EN_MIDDLE_NAME"] = value;
                }
            }
            
            public string EN_GIVEN_NAME {
                get {
                    return ((string)(this["EN_GIVEN_NAME"]));
                }
                set {
                    this["EN_GIVEN_NAME"] = value;
                }
            }
            
            public string EN_CITY {
                get {
                    return ((string)(this["EN_CITY"]));
                }
                set {
                    this["EN_CITY"] = value;
                }
            }
            
            public string EN_ADDR {
                get {
                    return ((string)(this["EN_ADDR"]));
                }
                set {
                    this["EN_ADDR"] = value;
                }
            }
        }
        
        /// <summary>
        ///送银行文件的记录(汇总记录及明细记录)
        ///</summary>
        public class SSJMMapDataTable : global::System.Data.DataTable {
            
            public SSJMMapDataTable() {
                this.TableName = "SSJMMap";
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
            
            public SSJMDataSet.SSJMMapRow NewSSJMMapRow() {
                return ((SSJMDataSet.SSJMMapRow)(this.NewRow()));
            }
            
            public void AddSSJMMapRow(SSJMDataSet.SSJMMapRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SSJMMapDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "RECORDF", "SERIALNO", "COUNTER", "CINO", "NAME", "REG_TYPE",
                        "REG_NO", "NATIDNO", "TAX_RES_IDENT_FLAG", "BIRTHDATE", "BIRTH_COUNTRY", "TAX_COUNTRY",
                        "TAX_NO", "REASON", "REASON_NOTES", "CHN_FAMILY_NAME", "CHN_GIVEN_NAME", "EN_FAMILY_NAME",
                        "EN_MIDDLE_NAME", "EN_GIVEN_NAME", "EN_CITY", "EN_ADDR"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SSJMMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SSJMDataSet.SSJMMapRow);
            }
        }
        
        public class SSJMMapRow : global::System.Data.DataRow {
            
            internal SSJMMapRow(global::System.Data.DataRowBuilder rb) : 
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
            
            public string SERIALNO {
                get {
                    return ((string)(this["SERIALNO"]));
                }
                set {
                    this["SERIALNO"] = value;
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
            
            public string CINO {
                get {
                    return ((string)(this["CINO"]));
                }
                set {
                    this["CINO"] = value;
                }
            }
            
            public string NAME {
                get {
                    return ((string)(this["NAME"]));
                }
                set {
                    this["NAME"] = value;
                }
            }
            
            public string REG_TYPE {
                get {
                    return ((string)(this["REG_TYPE"]));
                }
                set {
                    this["REG_TYPE"] = value;
                }
            }
            
            public string REG_NO {
                get {
                    return ((string)(this["REG_NO"]));
                }
                set {
                    this["REG_NO"] = value;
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
            
            public string TAX_RES_IDENT_FLAG {
                get {
                    return ((string)(this["TAX_RES_IDENT_FLAG"]));
                }
                set {
                    this["TAX_RES_IDENT_FLAG"] = value;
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
            
            public string BIRTH_COUNTRY {
                get {
                    return ((string)(this["BIRTH_COUNTRY"]));
                }
                set {
                    this["BIRTH_COUNTRY"] = value;
                }
            }
            
            public string TAX_COUNTRY {
                get {
                    return ((string)(this["TAX_COUNTRY"]));
                }
                set {
                    this["TAX_COUNTRY"] = value;
                }
            }
            
            public string TAX_NO {
                get {
                    return ((string)(this["TAX_NO"]));
                }
                set {
                    this["TAX_NO"] = value;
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
            
            public string REASON_NOTES {
                get {
                    return ((string)(this["REASON_NOTES"]));
                }
                set {
                    this["REASON_NOTES"] = value;
                }
            }
            
            public string CHN_FAMILY_NAME {
                get {
                    return ((string)(this["CHN_FAMILY_NAME"]));
                }
                set {
                    this["CHN_FAMILY_NAME"] = value;
                }
            }
            
            public string CHN_GIVEN_NAME {
                get {
                    return ((string)(this["CHN_GIVEN_NAME"]));
                }
                set {
                    this["CHN_GIVEN_NAME"] = value;
                }
            }
            
            public string EN_FAMILY_NAME {
                get {
                    return ((string)(this["EN_FAMILY_NAME"]));
                }
                set {
                    this["EN_FAMILY_NAME"] = value;
                }
            }
            
            public string EN_MIDDLE_NAME {
                get {
                    return ((string)(this["EN_MIDDLE_NAME"]));
                }
                set {
                    this["EN_MIDDLE_NAME"] = value;
                }
            }
            
            public string EN_GIVEN_NAME {
                get {
                    return ((string)(this["EN_GIVEN_NAME"]));
                }
                set {
                    this["EN_GIVEN_NAME"] = value;
                }
            }
            
            public string EN_CITY {
                get {
                    return ((string)(this["EN_CITY"]));
                }
                set {
                    this["EN_CITY"] = value;
                }
            }
            
            public string EN_ADDR {
                get {
                    return ((string)(this["EN_ADDR"]));
                }
                set {
                    this["EN_ADDR"] = value;
                }
            }
        }
        
    }
}
