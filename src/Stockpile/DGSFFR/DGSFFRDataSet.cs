namespace Stockpile.DGSFFR {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///对公收费分润：源文件的一行(DGSFFR)及送银行记录(DGSFFRMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DGSFFRDataSet : global::System.Data.DataSet {
        
        private DGSFFRDataSet.DGSFFRDataTable tableDGSFFR;
        
        private DGSFFRDataSet.DGSFFRMapDataTable tableDGSFFRMap;
        
        public DGSFFRDataSet() {
            this.DataSetName = "DGSFFRDataSet";
            this.tableDGSFFR = new DGSFFRDataTable();
            base.Tables.Add(this.tableDGSFFR);
            this.tableDGSFFRMap = new DGSFFRMapDataTable();
            base.Tables.Add(this.tableDGSFFRMap);
        }
        
        public DGSFFRDataSet.DGSFFRDataTable DGSFFR {
            get {
                return this.tableDGSFFR;
            }
        }
        
        public DGSFFRDataSet.DGSFFRMapDataTable DGSFFRMap {
            get {
                return this.tableDGSFFRMap;
            }
        }
        
        /// <summary>
        ///源文件中的分润信息
        ///</summary>
        public class DGSFFRDataTable : global::System.Data.DataTable {
            
            public DGSFFRDataTable() {
                this.TableName = "DGSFFR";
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
                return new DGSFFRDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "ACCNO", "BUSCURR", "PRODID", "SUBPRONO", "FEEKDNO", "FEETYPE",
                        "WORKDATE", "AMOUNT", "PAYACCNO", "CURRTYPE", "FEEAMT", "PAYDATE",
                        "ZONENO", "BRNO", "BACKUP1"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DGSFFRRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DGSFFRDataSet.DGSFFRRow);
            }
        }
        
        public class DGSFFRRow : global::System.Data.DataRow {
            
            internal DGSFFRRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string ACCNO {
                get {
                    return ((string)(this["ACCNO"]));
                }
                set {
                    this["ACCNO"] = value;
                }
            }
            
            public string BUSCURR {
                get {
                    return ((string)(this["BUSCURR"]));
                }
                set {
                    this["BUSCURR"] = value;
                }
            }
            
            public string PRODID {
                get {
                    return ((string)(this["PRODID"]));
                }
                set {
                    this["PRODID"] = value;
                }
            }
            
            public string SUBPRONO {
                get {
                    return ((string)(this["SUBPRONO"]));
                }
                set {
                    this["SUBPRONO"] = value;
                }
            }
            
            public string FEEKDNO {
                get {
                    return ((string)(this["FEEKDNO"]));
                }
                set {
                    this["FEEKDNO"] = value;
                }
            }
            
            public string FEETYPE {
                get {
                    return ((string)(this["FEETYPE"]));
                }
                set {
                    this["FEETYPE"] = value;
                }
            }
            
            public string WORKDATE {
                get {
                    return ((string)(this["WORKDATE"]));
                }
                set {
                    this["WORKDATE"] = value;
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
            
            public string PAYACCNO {
                get {
                    return ((string)(this["PAYACCNO"]));
                }
                set {
                    this["PAYACCNO"] = value;
                }
            }
            
            public string CURRTYPE {
                get {
                    return ((string)(this["CURRTYPE"]));
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }
            
            public string FEEAMT {
                get {
                    return ((string)(this["FEEAMT"]));
                }
                set {
                    this["FEEAMT"] = value;
                }
            }
            
            public string PAYDATE {
                get {
                    return ((string)(this["PAYDATE"]));
                }
                set {
                    this["PAYDATE"] = value;
                }
            }
            
            public string ZONENO {
                get {
                    return ((string)(this["ZONENO"]));
                }
                set {
                    this["ZONENO"] = value;
                }
            }
            
            public string BRNO {
                get {
                    return ((string)(this["BRNO"]));
                }
                set {
                    this["BRNO"] = value;
                }
            }
            
            public string BACKUP1 {
                get {
                    return ((string)(this["BACKUP1"]));
                }
                set {
                    this["BACKUP1"] = value;
                }
            }
        }
        
        /// <summary>
        ///送银行文件的记录(汇总记录及明细记录)
        ///</summary>
        public class DGSFFRMapDataTable : global::System.Data.DataTable {
            
            public DGSFFRMapDataTable() {
                this.TableName = "DGSFFRMap";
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
            
            public DGSFFRDataSet.DGSFFRMapRow NewDGSFFRMapRow() {
                return ((DGSFFRDataSet.DGSFFRMapRow)(this.NewRow()));
            }
            
            public void AddDGSFFRMapRow(DGSFFRDataSet.DGSFFRMapRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DGSFFRMapDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "RECORDF", "SERIALNO", "COUNTER", "ACCNO", "BUSCURR", "PRODID",
                        "SUBPRONO", "FEEKDNO", "FEETYPE", "WORKDATE", "AMOUNT", "PAYACCNO",
                        "CURRTYPE", "FEEAMT", "PAYDATE", "ZONENO", "BRNO", "BACKUP1"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DGSFFRMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DGSFFRDataSet.DGSFFRMapRow);
            }
        }
        
        public class DGSFFRMapRow : global::System.Data.DataRow {
            
            internal DGSFFRMapRow(global::System.Data.DataRowBuilder rb) : 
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
            
            public string ACCNO {
                get {
                    return ((string)(this["ACCNO"]));
                }
                set {
                    this["ACCNO"] = value;
                }
            }
            
            public string BUSCURR {
                get {
                    return ((string)(this["BUSCURR"]));
                }
                set {
                    this["BUSCURR"] = value;
                }
            }
            
            public string PRODID {
                get {
                    return ((string)(this["PRODID"]));
                }
                set {
                    this["PRODID"] = value;
                }
            }
            
            public string SUBPRONO {
                get {
                    return ((string)(this["SUBPRONO"]));
                }
                set {
                    this["SUBPRONO"] = value;
                }
            }
            
            public string FEEKDNO {
                get {
                    return ((string)(this["FEEKDNO"]));
                }
                set {
                    this["FEEKDNO"] = value;
                }
            }
            
            public string FEETYPE {
                get {
                    return ((string)(this["FEETYPE"]));
                }
                set {
                    this["FEETYPE"] = value;
                }
            }
            
            public string WORKDATE {
                get {
                    return ((string)(this["WORKDATE"]));
                }
                set {
                    this["WORKDATE"] = value;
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
            
            public string PAYACCNO {
                get {
                    return ((string)(this["PAYACCNO"]));
                }
                set {
                    this["PAYACCNO"] = value;
                }
            }
            
            public string CURRTYPE {
                get {
                    return ((string)(this["CURRTYPE"]));
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }
            
            public string FEEAMT {
                get {
                    return ((string)(this["FEEAMT"]));
                }
                set {
                    this["FEEAMT"] = value;
                }
            }
            
            public string PAYDATE {
                get {
                    return ((string)(this["PAYDATE"]));
                }
                set {
                    this["PAYDATE"] = value;
                }
            }
            
            public string ZONENO {
                get {
                    return ((string)(this["ZONENO"]));
                }
                set {
                    this["ZONENO"] = value;
                }
            }
            
            public string BRNO {
                get {
                    return ((string)(this["BRNO"]));
                }
                set {
                    this["BRNO"] = value;
                }
            }
            
            public string BACKUP1 {
                get {
                    return ((string)(this["BACKUP1"]));
                }
                set {
                    this["BACKUP1"] = value;
                }
            }
        }
        
    }
}
