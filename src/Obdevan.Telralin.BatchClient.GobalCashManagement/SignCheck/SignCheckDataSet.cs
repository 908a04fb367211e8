namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///签发支票：录入列表（SignCheck）及送银行文件记录（SignCheckData）
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignCheckDataSet : global::System.Data.DataSet {
        
        public SignCheckDataSet() {
            this.DataSetName = "SignCheckDataSet";
            base.Tables.Add(new SignCheckDataTable());
            base.Tables.Add(new SignCheckDataDataTable());
        }
        
        public class SignCheckDataTable : global::System.Data.DataTable {
            
            public SignCheckDataTable() {
                this.TableName = "SignCheck";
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
            
            public SignCheckDataSet.SignCheckRow this[int index] {
                get {
                    return ((SignCheckDataSet.SignCheckRow)(this.Rows[index]));
                }
            }
            
            public SignCheckDataSet.SignCheckRow NewSignCheckRow() {
                return ((SignCheckDataSet.SignCheckRow)(this.NewRow()));
            }
            
            public void AddSignCheckRow(SignCheckDataSet.SignCheckRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SignCheckDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(ulong), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OUTDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SignCheckRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SignCheckDataSet.SignCheckRow);
            }
        }
        
        public class SignCheckRow : global::System.Data.DataRow {
            
            internal SignCheckRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public ulong DSZLNO {
                get {
                    try {
                        return ((ulong)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string SDATE {
                get {
                    try {
                        return ((string)(this["SDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SDATE"] = value;
                }
            }
            
            public string SNAME {
                get {
                    try {
                        return ((string)(this["SNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SNAME"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ONAME"] = value;
                }
            }
            
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this["OACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OACCOUNT"] = value;
                }
            }
            
            public string OCOBNAME {
                get {
                    try {
                        return ((string)(this["OCOBNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“OCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCOBNAME"] = value;
                }
            }
            
            public string OCBRA {
                get {
                    try {
                        return ((string)(this["OCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCBRA"] = value;
                }
            }
            
            public string OBIC {
                get {
                    try {
                        return ((string)(this["OBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“OBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OBIC"] = value;
                }
            }
            
            public string RNAME {
                get {
                    try {
                        return ((string)(this["RNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RNAME"] = value;
                }
            }
            
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this["CURRTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string VOUHNO {
                get {
                    try {
                        return ((string)(this["VOUHNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“VOUHNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHNO"] = value;
                }
            }
            
            public string OUTDATE {
                get {
                    try {
                        return ((string)(this["OUTDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“OUTDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OUTDATE"] = value;
                }
            }
            
            public string PASSWORD {
                get {
                    try {
                        return ((string)(this["PASSWORD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“PASSWORD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PASSWORD"] = value;
                }
            }
            
            public string USE {
                get {
                    try {
                        return ((string)(this["USE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USE"] = value;
                }
            }
            
            public string ADDR {
                get {
                    try {
                        return ((string)(this["ADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheck”中列“ADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ADDR"] = value;
                }
            }
        }
        
        public class SignCheckDataDataTable : global::System.Data.DataTable {
            
            public SignCheckDataDataTable() {
                this.TableName = "SignCheckData";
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
            
            public SignCheckDataSet.SignCheckDataRow this[int index] {
                get {
                    return ((SignCheckDataSet.SignCheckDataRow)(this.Rows[index]));
                }
            }
            
            public SignCheckDataSet.SignCheckDataRow NewSignCheckDataRow() {
                return ((SignCheckDataSet.SignCheckDataRow)(this.NewRow()));
            }
            
            public void AddSignCheckDataRow(SignCheckDataSet.SignCheckDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SignCheckDataDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("RECORDF", typeof(uint), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COUNTER", typeof(uint), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRTYPE", typeof(uint), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OUTDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SignCheckDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SignCheckDataSet.SignCheckDataRow);
            }
        }
        
        public class SignCheckDataRow : global::System.Data.DataRow {
            
            internal SignCheckDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public uint RECORDF {
                get {
                    try {
                        return ((uint)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RECORDF"] = value;
                }
            }
            
            public uint COUNTER {
                get {
                    try {
                        return ((uint)(this["COUNTER"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“COUNTER”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string SDATE {
                get {
                    try {
                        return ((string)(this["SDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SDATE"] = value;
                }
            }
            
            public string SNAME {
                get {
                    try {
                        return ((string)(this["SNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SNAME"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ONAME"] = value;
                }
            }
            
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this["OACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OACCOUNT"] = value;
                }
            }
            
            public string OCOBNAME {
                get {
                    try {
                        return ((string)(this["OCOBNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“OCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCOBNAME"] = value;
                }
            }
            
            public string OCBRA {
                get {
                    try {
                        return ((string)(this["OCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCBRA"] = value;
                }
            }
            
            public string OBIC {
                get {
                    try {
                        return ((string)(this["OBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“OBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OBIC"] = value;
                }
            }
            
            public string RNAME {
                get {
                    try {
                        return ((string)(this["RNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RNAME"] = value;
                }
            }
            
            public uint CURRTYPE {
                get {
                    try {
                        return ((uint)(this["CURRTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURRTYPE"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string VOUHNO {
                get {
                    try {
                        return ((string)(this["VOUHNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“VOUHNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHNO"] = value;
                }
            }
            
            public string OUTDATE {
                get {
                    try {
                        return ((string)(this["OUTDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“OUTDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OUTDATE"] = value;
                }
            }
            
            public string PASSWORD {
                get {
                    try {
                        return ((string)(this["PASSWORD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“PASSWORD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PASSWORD"] = value;
                }
            }
            
            public string USE {
                get {
                    try {
                        return ((string)(this["USE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USE"] = value;
                }
            }
            
            public string ADDR {
                get {
                    try {
                        return ((string)(this["ADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SignCheckData”中列“ADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ADDR"] = value;
                }
            }
        }
    }
}
