namespace Stockpile.QYKJHH {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///企业跨境汇款：汇款人汇总信息(QYKJHHTotal)、汇款明细(QYKJHH)及送银行记录(QYKJHHMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QYKJHHDataSet : global::System.Data.DataSet {
        
        private QYKJHHDataSet.QYKJHHTotalDataTable tableQYKJHHTotal;
        
        private QYKJHHDataSet.QYKJHHDataTable tableQYKJHH;
        
        private QYKJHHDataSet.QYKJHHMapDataTable tableQYKJHHMap;
        
        public QYKJHHDataSet() {
            this.DataSetName = "QYKJHHDataSet";
            this.tableQYKJHHTotal = new QYKJHHTotalDataTable();
            base.Tables.Add(this.tableQYKJHHTotal);
            this.tableQYKJHH = new QYKJHHDataTable();
            base.Tables.Add(this.tableQYKJHH);
            this.tableQYKJHHMap = new QYKJHHMapDataTable();
            base.Tables.Add(this.tableQYKJHHMap);
        }
        
        public QYKJHHDataSet.QYKJHHTotalDataTable QYKJHHTotal {
            get {
                return this.tableQYKJHHTotal;
            }
        }
        
        public QYKJHHDataSet.QYKJHHDataTable QYKJHH {
            get {
                return this.tableQYKJHH;
            }
        }
        
        public QYKJHHDataSet.QYKJHHMapDataTable QYKJHHMap {
            get {
                return this.tableQYKJHHMap;
            }
        }
        
        /// <summary>
        ///源文件中的汇款人汇总信息
        ///</summary>
        public class QYKJHHTotalDataTable : global::System.Data.DataTable {
            
            public QYKJHHTotalDataTable() {
                this.TableName = "QYKJHHTotal";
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
                return new QYKJHHTotalDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "CHI_SACCNAME", "ENG_SACCNAME", "SAC_ACCNO", "ACC_SCURRTYPE", "OUTFLAG", "RE_CURRTYPE",
                        "SACADDRESS1", "SACADDRESS2", "SACADDRESS3", "CRTUSER", "INPTELC"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QYKJHHTotalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(QYKJHHDataSet.QYKJHHTotalRow);
            }
        }
        
        public class QYKJHHTotalRow : global::System.Data.DataRow {
            
            internal QYKJHHTotalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string CHI_SACCNAME {
                get {
                    return ((string)(this["CHI_SACCNAME"]));
                }
                set {
                    this["CHI_SACCNAME"] = value;
                }
            }
            
            public string ENG_SACCNAME {
                get {
                    return ((string)(this["ENG_SACCNAME"]));
                }
                set {
                    this["ENG_SACCNAME"] = value;
                }
            }
            
            public string SAC_ACCNO {
                get {
                    return ((string)(this["SAC_ACCNO"]));
                }
                set {
                    this["SAC_ACCNO"] = value;
                }
            }
            
            public string ACC_SCURRTYPE {
                get {
                    return ((string)(this["ACC_SCURRTYPE"]));
                }
                set {
                    this["ACC_SCURRTYPE"] = value;
                }
            }
            
            public string OUTFLAG {
                get {
                    return ((string)(this["OUTFLAG"]));
                }
                set {
                    this["OUTFLAG"] = value;
                }
            }
            
            public string RE_CURRTYPE {
                get {
                    return ((string)(this["RE_CURRTYPE"]));
                }
                set {
                    this["RE_CURRTYPE"] = value;
                }
            }
            
            public string SACADDRESS1 {
                get {
                    return ((string)(this["SACADDRESS1"]));
                }
                set {
                    this["SACADDRESS1"] = value;
                }
            }
            
            public string SACADDRESS2 {
                get {
                    return ((string)(this["SACADDRESS2"]));
                }
                set {
                    this["SACADDRESS2"] = value;
                }
            }
            
            public string SACADDRESS3 {
                get {
                    return ((string)(this["SACADDRESS3"]));
                }
                set {
                    this["SACADDRESS3"] = value;
                }
            }
            
            public string CRTUSER {
                get {
                    return ((string)(this["CRTUSER"]));
                }
                set {
                    this["CRTUSER"] = value;
                }
            }
            
            public string INPTELC {
                get {
                    return ((string)(this["INPTELC"]));
                }
                set {
                    this["INPTELC"] = value;
                }
            }
        }
        
        /// <summary>
        ///源文件中的汇款明细
        ///</summary>
        public class QYKJHHDataTable : global::System.Data.DataTable {
            
            public QYKJHHDataTable() {
                this.TableName = "QYKJHH";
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
                return new QYKJHHDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "AMOUNT", "RACNAME", "RAC", "RACADDRESS", "COUNTRY", "RBANKCODE",
                        "RBANKCCNO", "RBANKNAME", "RBANKADDRESS", "AGENTBIC", "CHARGETYPE", "FULLPAY",
                        "TXCODE", "CONTRNO", "INVOINO"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QYKJHHRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(QYKJHHDataSet.QYKJHHRow);
            }
        }
        
        public class QYKJHHRow : global::System.Data.DataRow {
            
            internal QYKJHHRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string AMOUNT {
                get {
                    return ((string)(this["AMOUNT"]));
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string RACNAME {
                get {
                    return ((string)(this["RACNAME"]));
                }
                set {
                    this["RACNAME"] = value;
                }
            }
            
            public string RAC {
                get {
                    return ((string)(this["RAC"]));
                }
                set {
                    this["RAC"] = value;
                }
            }
            
            public string RACADDRESS {
                get {
                    return ((string)(this["RACADDRESS"]));
                }
                set {
                    this["RACADDRESS"] = value;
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
            
            public string RBANKCODE {
                get {
                    return ((string)(this["RBANKCODE"]));
                }
                set {
                    this["RBANKCODE"] = value;
                }
            }
            
            public string RBANKCCNO {
                get {
                    return ((string)(this["RBANKCCNO"]));
                }
                set {
                    this["RBANKCCNO"] = value;
                }
            }
            
            public string RBANKNAME {
                get {
                    return ((string)(this["RBANKNAME"]));
                }
                set {
                    this["RBANKNAME"] = value;
                }
            }
            
            public string RBANKADDRESS {
                get {
                    return ((string)(this["RBANKADDRESS"]));
                }
                set {
                    this["RBANKADDRESS"] = value;
                }
            }
            
            public string AGENTBIC {
                get {
                    return ((string)(this["AGENTBIC"]));
                }
                set {
                    this["AGENTBIC"] = value;
                }
            }
            
            public string CHARGETYPE {
                get {
                    return ((string)(this["CHARGETYPE"]));
                }
                set {
                    this["CHARGETYPE"] = value;
                }
            }
            
            public string FULLPAY {
                get {
                    return ((string)(this["FULLPAY"]));
                }
                set {
                    this["FULLPAY"] = value;
                }
            }
            
            public string TXCODE {
                get {
                    return ((string)(this["TXCODE"]));
                }
                set {
                    this["TXCODE"] = value;
                }
            }
            
            public string CONTRNO {
                get {
                    return ((string)(this["CONTRNO"]));
                }
                set {
                    this["CONTRNO"] = value;
                }
            }
            
            public string INVOINO {
                get {
                    return ((string)(this["INVOINO"]));
                }
                set {
                    this["INVOINO"] = value;
                }
            }
        }
        
        /// <summary>
        ///送银行文件的记录(汇总记录带汇款人信息，明细记录带收款信息)
        ///</summary>
        public class QYKJHHMapDataTable : global::System.Data.DataTable {
            
            public QYKJHHMapDataTable() {
                this.TableName = "QYKJHHMap";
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
            
            public QYKJHHDataSet.QYKJHHMapRow NewQYKJHHMapRow() {
                return ((QYKJHHDataSet.QYKJHHMapRow)(this.NewRow()));
            }
            
            public void AddQYKJHHMapRow(QYKJHHDataSet.QYKJHHMapRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new QYKJHHMapDataTable();
            }
            
            private void InitClass() {
                // Every column is text and starts empty, as the send-file profile pads each field.
                foreach (string name in new string[] {
                        "RECORDF", "SERIALNO", "COUNTER", "CHI_SACCNAME", "ENG_SACCNAME", "SAC_ACCNO",
                        "ACC_SCURRTYPE", "OUTFLAG", "RE_CURRTYPE", "SACADDRESS1", "SACADDRESS2", "SACADDRESS3",
                        "CRTUSER", "INPTELC", "AMOUNT", "RACNAME", "RAC", "RACADDRESS",
                        "COUNTRY", "RBANKCODE", "RBANKCCNO", "RBANKNAME", "RBANKADDRESS", "AGENTBIC",
                        "CHARGETYPE", "FULLPAY", "TXCODE", "CONTRNO", "INVOINO"}) {
                    global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element);
                    column.DefaultValue = string.Empty;
                    base.Columns.Add(column);
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QYKJHHMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(QYKJHHDataSet.QYKJHHMapRow);
            }
        }
        
        public class QYKJHHMapRow : global::System.Data.DataRow {
            
            internal QYKJHHMapRow(global::System.Data.DataRowBuilder rb) : 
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
            
            public string CHI_SACCNAME {
                get {
                    return ((string)(this["CHI_SACCNAME"]));
                }
                set {
                    this["CHI_SACCNAME"] = value;
                }
            }
            
            public string ENG_SACCNAME {
                get {
                    return ((string)(this["ENG_SACCNAME"]));
                }
                set {
                    this["ENG_SACCNAME"] = value;
                }
            }
            
            public string SAC_ACCNO {
                get {
                    return ((string)(this["SAC_ACCNO"]));
                }
                set {
                    this["SAC_ACCNO"] = value;
                }
            }
            
            public string ACC_SCURRTYPE {
                get {
                    return ((string)(this["ACC_SCURRTYPE"]));
                }
                set {
                    this["ACC_SCURRTYPE"] = value;
                }
            }
            
            public string OUTFLAG {
                get {
                    return ((string)(this["OUTFLAG"]));
                }
                set {
                    this["OUTFLAG"] = value;
                }
            }
            
            public string RE_CURRTYPE {
                get {
                    return ((string)(this["RE_CURRTYPE"]));
                }
                set {
                    this["RE_CURRTYPE"] = value;
                }
            }
            
            public string SACADDRESS1 {
                get {
                    return ((string)(this["SACADDRESS1"]));
                }
                set {
                    this["SACADDRESS1"] = value;
                }
            }
            
            public string SACADDRESS2 {
                get {
                    return ((string)(this["SACADDRESS2"]));
                }
                set {
                    this["SACADDRESS2"] = value;
                }
            }
            
            public string SACADDRESS3 {
                get {
                    return ((string)(this["SACADDRESS3"]));
                }
                set {
                    this["SACADDRESS3"] = value;
                }
            }
            
            public string CRTUSER {
                get {
                    return ((string)(this["CRTUSER"]));
                }
                set {
                    this["CRTUSER"] = value;
                }
            }
            
            public string INPTELC {
                get {
                    return ((string)(this["INPTELC"]));
                }
                set {
                    this["INPTELC"] = value;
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
            
            public string RACNAME {
                get {
                    return ((string)(this["RACNAME"]));
                }
                set {
                    this["RACNAME"] = value;
                }
            }
            
            public string RAC {
                get {
                    return ((string)(this["RAC"]));
                }
                set {
                    this["RAC"] = value;
                }
            }
            
            public string RACADDRESS {
                get {
                    return ((string)(this["RACADDRESS"]));
                }
                set {
                    this["RACADDRESS"] = value;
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
            
            public string RBANKCODE {
                get {
                    return ((string)(this["RBANKCODE"]));
                }
                set {
                    this["RBANKCODE"] = value;
                }
            }
            
            public string RBANKCCNO {
                get {
                    return ((string)(this["RBANKCCNO"]));
                }
                set {
                    this["RBANKCCNO"] = value;
                }
            }
            
            public string RBANKNAME {
                get {
                    return ((string)(this["RBANKNAME"]));
                }
                set {
                    this["RBANKNAME"] = value;
                }
            }
            
            public string RBANKADDRESS {
                get {
                    return ((string)(this["RBANKADDRESS"]));
                }
                set {
                    this["RBANKADDRESS"] = value;
                }
            }
            
            public string AGENTBIC {
                get {
                    return ((string)(this["AGENTBIC"]));
                }
                set {
                    this["AGENTBIC"] = value;
                }
            }
            
            public string CHARGETYPE {
                get {
                    return ((string)(this["CHARGETYPE"]));
                }
                set {
                    this["CHARGETYPE"] = value;
                }
            }
            
            public string FULLPAY {
                get {
                    return ((string)(this["FULLPAY"]));
                }
                set {
                    this["FULLPAY"] = value;
                }
            }
            
            public string TXCODE {
                get {
                    return ((string)(this["TXCODE"]));
                }
                set {
                    this["TXCODE"] = value;
                }
            }
            
            public string CONTRNO {
                get {
                    return ((string)(this["CONTRNO"]));
                }
                set {
                    this["CONTRNO"] = value;
                }
            }
            
            public string INVOINO {
                get {
                    return ((string)(this["INVOINO"]));
                }
                set {
                    this["INVOINO"] = value;
                }
            }
        }
        
    }
}
