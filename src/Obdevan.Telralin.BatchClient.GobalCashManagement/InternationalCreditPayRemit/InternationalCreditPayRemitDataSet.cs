namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///国际信用证付汇：录入列表及送银行文件记录
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InternationalCreditPayRemitDataSet : global::System.Data.DataSet {
        
        public InternationalCreditPayRemitDataSet() {
            this.DataSetName = "InternationalCreditPayRemitDataSet";
            base.Tables.Add(new InternationalCreditPayRemitDataTable());
            base.Tables.Add(new InternationalCreditPayRemitDataDataTable());
        }
        
        public class InternationalCreditPayRemitDataTable : global::System.Data.DataTable {
            
            public InternationalCreditPayRemitDataTable() {
                this.TableName = "InternationalCreditPayRemit";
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
            
            public InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow this[int index] {
                get {
                    return ((InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow NewInternationalCreditPayRemitRow() {
                return ((InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditPayRemitRow(InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditPayRemitDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CREDITNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AGREENO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRENCY", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAYDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKUP", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditPayRemitRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow);
            }
        }
        
        public class InternationalCreditPayRemitRow : global::System.Data.DataRow {
            
            internal InternationalCreditPayRemitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DSZLNO"] = value;
                }
            }
            
            public string CORPNO {
                get {
                    try {
                        return ((string)(this["CORPNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string CREDITNO {
                get {
                    try {
                        return ((string)(this["CREDITNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“CREDITNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CREDITNO"] = value;
                }
            }
            
            public string AGREENO {
                get {
                    try {
                        return ((string)(this["AGREENO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“AGREENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AGREENO"] = value;
                }
            }
            
            public string BILLNO {
                get {
                    try {
                        return ((string)(this["BILLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“BILLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLNO"] = value;
                }
            }
            
            public string BILLDATE {
                get {
                    try {
                        return ((string)(this["BILLDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“BILLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLDATE"] = value;
                }
            }
            
            public string CURRENCY {
                get {
                    try {
                        return ((string)(this["CURRENCY"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“CURRENCY”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURRENCY"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string ACCOUNT {
                get {
                    try {
                        return ((string)(this["ACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“ACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ACCOUNT"] = value;
                }
            }
            
            public string PAYDATE {
                get {
                    try {
                        return ((string)(this["PAYDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“PAYDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAYDATE"] = value;
                }
            }
            
            public string BACKUP {
                get {
                    try {
                        return ((string)(this["BACKUP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemit”中列“BACKUP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKUP"] = value;
                }
            }
        }
        
        public class InternationalCreditPayRemitDataDataTable : global::System.Data.DataTable {
            
            public InternationalCreditPayRemitDataDataTable() {
                this.TableName = "InternationalCreditPayRemitData";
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
            
            public InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow this[int index] {
                get {
                    return ((InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow NewInternationalCreditPayRemitDataRow() {
                return ((InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditPayRemitDataRow(InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditPayRemitDataDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CREDITNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AGREENO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRENCY", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAYDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKUP", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditPayRemitDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow);
            }
        }
        
        public class InternationalCreditPayRemitDataRow : global::System.Data.DataRow {
            
            internal InternationalCreditPayRemitDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RECORDF"] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this["COUNTER"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this["COUNTER"] = value;
                }
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DSZLNO"] = value;
                }
            }
            
            public string CORPNO {
                get {
                    try {
                        return ((string)(this["CORPNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string CREDITNO {
                get {
                    try {
                        return ((string)(this["CREDITNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“CREDITNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CREDITNO"] = value;
                }
            }
            
            public string AGREENO {
                get {
                    try {
                        return ((string)(this["AGREENO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“AGREENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AGREENO"] = value;
                }
            }
            
            public string BILLNO {
                get {
                    try {
                        return ((string)(this["BILLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“BILLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLNO"] = value;
                }
            }
            
            public string BILLDATE {
                get {
                    try {
                        return ((string)(this["BILLDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“BILLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLDATE"] = value;
                }
            }
            
            public string CURRENCY {
                get {
                    try {
                        return ((string)(this["CURRENCY"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“CURRENCY”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURRENCY"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string ACCOUNT {
                get {
                    try {
                        return ((string)(this["ACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“ACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ACCOUNT"] = value;
                }
            }
            
            public string PAYDATE {
                get {
                    try {
                        return ((string)(this["PAYDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“PAYDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAYDATE"] = value;
                }
            }
            
            public string BACKUP {
                get {
                    try {
                        return ((string)(this["BACKUP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditPayRemitData”中列“BACKUP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKUP"] = value;
                }
            }
        }
    }
}
