namespace Stockpile.BatchInfoSupplement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///批量补录客户信息：源文件的一行(BatchInfoSupplement)及送银行记录(BatchInfoSupplementMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BatchInfoSupplementDataSet : global::System.Data.DataSet {
        
        private BatchInfoSupplementDataSet.BatchInfoSupplementDataTable tableBatchInfoSupplement;
        
        private BatchInfoSupplementDataSet.BatchInfoSupplementMapDataTable tableBatchInfoSupplementMap;
        
        public BatchInfoSupplementDataSet() {
            this.DataSetName = "BatchInfoSupplementDataSet";
            this.tableBatchInfoSupplement = new BatchInfoSupplementDataTable();
            base.Tables.Add(this.tableBatchInfoSupplement);
            this.tableBatchInfoSupplementMap = new BatchInfoSupplementMapDataTable();
            base.Tables.Add(this.tableBatchInfoSupplementMap);
        }
        
        public BatchInfoSupplementDataSet.BatchInfoSupplementDataTable BatchInfoSupplement {
            get {
                return this.tableBatchInfoSupplement;
            }
        }
        
        public BatchInfoSupplementDataSet.BatchInfoSupplementMapDataTable BatchInfoSupplementMap {
            get {
                return this.tableBatchInfoSupplementMap;
            }
        }
        
        /// <summary>
        ///源文件中的补录信息
        ///</summary>
        public class BatchInfoSupplementDataTable : global::System.Data.DataTable {
            
            public BatchInfoSupplementDataTable() {
                this.TableName = "BatchInfoSupplement";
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
                return new BatchInfoSupplementDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "TYPE", "ACCNO", "CINO", "CHNSNAME", "LGLDOCTP", "LGLDOCNO",
                        "SEX", "NATIDNO", "BEGINDATE", "LGEPIRD", "LONGFLAG", "MOBILENO",
                        "PROF", "EMPLOYER_TYPE", "PRINCPROLE", "COUNTRY", "ADDRESS"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchInfoSupplementRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchInfoSupplementDataSet.BatchInfoSupplementRow);
            }
        }
        
        public class BatchInfoSupplementRow : global::System.Data.DataRow {
            
            internal BatchInfoSupplementRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string TYPE {
                get {
                    return ((string)(this["TYPE"]));
                }
                set {
                    this["TYPE"] = value;
                }
            }
            
            public string ACCNO {
                get {
                    return ((string)(this["ACCNO"]));
                }
                set {
                    this["ACCNO"] = value;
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
            
            public string CHNSNAME {
                get {
                    return ((string)(this["CHNSNAME"]));
                }
                set {
                    this["CHNSNAME"] = value;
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
            
            public string NATIDNO {
                get {
                    return ((string)(this["NATIDNO"]));
                }
                set {
                    this["NATIDNO"] = value;
                }
            }
            
            public string BEGINDATE {
                get {
                    return ((string)(this["BEGINDATE"]));
                }
                set {
                    this["BEGINDATE"] = value;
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
            
            public string MOBILENO {
                get {
                    return ((string)(this["MOBILENO"]));
                }
                set {
                    this["MOBILENO"] = value;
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
            
            public string EMPLOYER_TYPE {
                get {
                    return ((string)(this["EMPLOYER_TYPE"]));
                }
                set {
                    this["EMPLOYER_TYPE"] = value;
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
            
            public string COUNTRY {
                get {
                    return ((string)(this["COUNTRY"]));
                }
                set {
                    this["COUNTRY"] = value;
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
        }
        
        /// <summary>
        ///送银行文件的记录(汇总记录及明细记录)
        ///</summary>
        public class BatchInfoSupplementMapDataTable : global::System.Data.DataTable {
            
            public BatchInfoSupplementMapDataTable() {
                this.TableName = "BatchInfoSupplementMap";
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
            
            public BatchInfoSupplementDataSet.BatchInfoSupplementMapRow NewBatchInfoSupplementMapRow() {
                return ((BatchInfoSupplementDataSet.BatchInfoSupplementMapRow)(this.NewRow()));
            }
            
            public void AddBatchInfoSupplementMapRow(BatchInfoSupplementDataSet.BatchInfoSupplementMapRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchInfoSupplementMapDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "RECORDF", "SERIALNO", "COUNTER", "TYPE", "ACCNO", "CINO",
                        "CHNSNAME", "LGLDOCTP", "LGLDOCNO", "SEX", "NATIDNO", "BEGINDATE",
                        "LGEPIRD", "LONGFLAG", "MOBILENO", "PROF", "EMPLOYER_TYPE", "PRINCPROLE",
                        "COUNTRY", "ADDRESS"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchInfoSupplementMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchInfoSupplementDataSet.BatchInfoSupplementMapRow);
            }
        }
        
        public class BatchInfoSupplementMapRow : global::System.Data.DataRow {
            
            internal BatchInfoSupplementMapRow(global::System.Data.DataRowBuilder rb) : 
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
            
            public string TYPE {
                get {
                    return ((string)(this["TYPE"]));
                }
                set {
                    this["TYPE"] = value;
                }
            }
            
            public string ACCNO {
                get {
                    return ((string)(this["ACCNO"]));
                }
                set {
                    this["ACCNO"] = value;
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
            
            public string CHNSNAME {
                get {
                    return ((string)(this["CHNSNAME"]));
                }
                set {
                    this["CHNSNAME"] = value;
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
            
            public string NATIDNO {
                get {
                    return ((string)(this["NATIDNO"]));
                }
                set {
                    this["NATIDNO"] = value;
                }
            }
            
            public string BEGINDATE {
                get {
                    return ((string)(this["BEGINDATE"]));
                }
                set {
                    this["BEGINDATE"] = value;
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
            
            public string MOBILENO {
                get {
                    return ((string)(this["MOBILENO"]));
                }
                set {
                    this["MOBILENO"] = value;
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
            
            public string EMPLOYER_TYPE {
                get {
                    return ((string)(this["EMPLOYER_TYPE"]));
                }
                set {
                    this["EMPLOYER_TYPE"] = value;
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
            
            public string COUNTRY {
                get {
                    return ((string)(this["COUNTRY"]));
                }
                set {
                    this["COUNTRY"] = value;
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
        }
        
    }
}
