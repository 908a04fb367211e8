namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///国际信用证拒付：录入列表及送银行文件记录
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InternationalCreditProtestDataSet : global::System.Data.DataSet {
        
        public InternationalCreditProtestDataSet() {
            this.DataSetName = "InternationalCreditProtestDataSet";
            base.Tables.Add(new InternationalCreditProtestDataTable());
            base.Tables.Add(new InternationalCreditProtestDataDataTable());
        }
        
        public class InternationalCreditProtestDataTable : global::System.Data.DataTable {
            
            public InternationalCreditProtestDataTable() {
                this.TableName = "InternationalCreditProtest";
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
            
            public InternationalCreditProtestDataSet.InternationalCreditProtestRow this[int index] {
                get {
                    return ((InternationalCreditProtestDataSet.InternationalCreditProtestRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditProtestDataSet.InternationalCreditProtestRow NewInternationalCreditProtestRow() {
                return ((InternationalCreditProtestDataSet.InternationalCreditProtestRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditProtestRow(InternationalCreditProtestDataSet.InternationalCreditProtestRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditProtestDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CREDITNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AGREENO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BILLDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("REASON", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditProtestRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditProtestDataSet.InternationalCreditProtestRow);
            }
        }
        
        public class InternationalCreditProtestRow : global::System.Data.DataRow {
            
            internal InternationalCreditProtestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“CORPNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“CREDITNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“AGREENO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“BILLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“BILLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLDATE"] = value;
                }
            }
            
            public string REASON {
                get {
                    try {
                        return ((string)(this["REASON"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtest”中列“REASON”的值为 DBNull。", e);
                    }
                }
                set {
                    this["REASON"] = value;
                }
            }
        }
        
        public class InternationalCreditProtestDataDataTable : global::System.Data.DataTable {
            
            public InternationalCreditProtestDataDataTable() {
                this.TableName = "InternationalCreditProtestData";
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
            
            public InternationalCreditProtestDataSet.InternationalCreditProtestDataRow this[int index] {
                get {
                    return ((InternationalCreditProtestDataSet.InternationalCreditProtestDataRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditProtestDataSet.InternationalCreditProtestDataRow NewInternationalCreditProtestDataRow() {
                return ((InternationalCreditProtestDataSet.InternationalCreditProtestDataRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditProtestDataRow(InternationalCreditProtestDataSet.InternationalCreditProtestDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditProtestDataDataTable();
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
                base.Columns.Add(new global::System.Data.DataColumn("REASON", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditProtestDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditProtestDataSet.InternationalCreditProtestDataRow);
            }
        }
        
        public class InternationalCreditProtestDataRow : global::System.Data.DataRow {
            
            internal InternationalCreditProtestDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“RECORDF”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“COUNTER”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“CORPNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“CREDITNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“AGREENO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“BILLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“BILLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BILLDATE"] = value;
                }
            }
            
            public string REASON {
                get {
                    try {
                        return ((string)(this["REASON"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditProtestData”中列“REASON”的值为 DBNull。", e);
                    }
                }
                set {
                    this["REASON"] = value;
                }
            }
        }
    }
}
