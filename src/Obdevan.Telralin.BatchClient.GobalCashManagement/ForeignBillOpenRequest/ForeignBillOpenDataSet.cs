namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///外汇汇票开立申请：录入列表（ForeignBillOpen）及送银行文件记录（ForeignBillOpenData）
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ForeignBillOpenDataSet : global::System.Data.DataSet {
        
        public ForeignBillOpenDataSet() {
            this.DataSetName = "ForeignBillOpenDataSet";
            base.Tables.Add(new ForeignBillOpenDataTable());
            base.Tables.Add(new ForeignBillOpenDataDataTable());
        }
        
        public class ForeignBillOpenDataTable : global::System.Data.DataTable {
            
            public ForeignBillOpenDataTable() {
                this.TableName = "ForeignBillOpen";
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
            
            public ForeignBillOpenDataSet.ForeignBillOpenRow this[int index] {
                get {
                    return ((ForeignBillOpenDataSet.ForeignBillOpenRow)(this.Rows[index]));
                }
            }
            
            public ForeignBillOpenDataSet.ForeignBillOpenRow NewForeignBillOpenRow() {
                return ((ForeignBillOpenDataSet.ForeignBillOpenRow)(this.NewRow()));
            }
            
            public void AddForeignBillOpenRow(ForeignBillOpenDataSet.ForeignBillOpenRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ForeignBillOpenDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BUSSNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRKIND", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDSYS", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHELMT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHNO", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ForeignBillOpenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ForeignBillOpenDataSet.ForeignBillOpenRow);
            }
        }
        
        public class ForeignBillOpenRow : global::System.Data.DataRow {
            
            internal ForeignBillOpenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“CORPNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SDATE"] = value;
                }
            }
            
            public string BUSSNO {
                get {
                    try {
                        return ((string)(this["BUSSNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“BUSSNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BUSSNO"] = value;
                }
            }
            
            public string SNAME {
                get {
                    try {
                        return ((string)(this["SNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SNAME"] = value;
                }
            }
            
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this["SACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SACCOUNT"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“ONAME”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“OACCOUNT”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“OCOBNAME”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“OCBRA”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“OBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OBIC"] = value;
                }
            }
            
            public string DRKIND {
                get {
                    try {
                        return ((string)(this["DRKIND"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRKIND"] = value;
                }
            }
            
            public string DRNAME {
                get {
                    try {
                        return ((string)(this["DRNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“DRNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRNAME"] = value;
                }
            }
            
            public string RNAME {
                get {
                    try {
                        return ((string)(this["RNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RNAME"] = value;
                }
            }
            
            public string RACCOUNT {
                get {
                    try {
                        return ((string)(this["RACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“RACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RACCOUNT"] = value;
                }
            }
            
            public string SCBRA {
                get {
                    try {
                        return ((string)(this["SCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SCBRA"] = value;
                }
            }
            
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this["CURRTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“CURRTYPE”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string PAIDNAME {
                get {
                    try {
                        return ((string)(this["PAIDNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“PAIDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDNAME"] = value;
                }
            }
            
            public string PAIDSYS {
                get {
                    try {
                        return ((string)(this["PAIDSYS"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“PAIDSYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDSYS"] = value;
                }
            }
            
            public string PAIDCBRA {
                get {
                    try {
                        return ((string)(this["PAIDCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“PAIDCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDCBRA"] = value;
                }
            }
            
            public string PAIDBIC {
                get {
                    try {
                        return ((string)(this["PAIDBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“PAIDBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDBIC"] = value;
                }
            }
            
            public string USE {
                get {
                    try {
                        return ((string)(this["USE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USE"] = value;
                }
            }
            
            public string CHELMT {
                get {
                    try {
                        return ((string)(this["CHELMT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“CHELMT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHELMT"] = value;
                }
            }
            
            public string PASSWORD {
                get {
                    try {
                        return ((string)(this["PASSWORD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“PASSWORD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PASSWORD"] = value;
                }
            }
            
            public string VOUHTYPE {
                get {
                    try {
                        return ((string)(this["VOUHTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“VOUHTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHTYPE"] = value;
                }
            }
            
            public string VOUHNO {
                get {
                    try {
                        return ((string)(this["VOUHNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpen”中列“VOUHNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHNO"] = value;
                }
            }
        }
        
        public class ForeignBillOpenDataDataTable : global::System.Data.DataTable {
            
            public ForeignBillOpenDataDataTable() {
                this.TableName = "ForeignBillOpenData";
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
            
            public ForeignBillOpenDataSet.ForeignBillOpenDataRow this[int index] {
                get {
                    return ((ForeignBillOpenDataSet.ForeignBillOpenDataRow)(this.Rows[index]));
                }
            }
            
            public ForeignBillOpenDataSet.ForeignBillOpenDataRow NewForeignBillOpenDataRow() {
                return ((ForeignBillOpenDataSet.ForeignBillOpenDataRow)(this.NewRow()));
            }
            
            public void AddForeignBillOpenDataRow(ForeignBillOpenDataSet.ForeignBillOpenDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ForeignBillOpenDataDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BUSSNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRKIND", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDNAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDSYS", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PAIDBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHELMT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PASSWORD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VOUHNO", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ForeignBillOpenDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ForeignBillOpenDataSet.ForeignBillOpenDataRow);
            }
        }
        
        public class ForeignBillOpenDataRow : global::System.Data.DataRow {
            
            internal ForeignBillOpenDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“RECORDF”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“COUNTER”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“CORPNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SDATE"] = value;
                }
            }
            
            public string BUSSNO {
                get {
                    try {
                        return ((string)(this["BUSSNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“BUSSNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BUSSNO"] = value;
                }
            }
            
            public string SNAME {
                get {
                    try {
                        return ((string)(this["SNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SNAME"] = value;
                }
            }
            
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this["SACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SACCOUNT"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“ONAME”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“OACCOUNT”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“OCOBNAME”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“OCBRA”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“OBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OBIC"] = value;
                }
            }
            
            public string DRKIND {
                get {
                    try {
                        return ((string)(this["DRKIND"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRKIND"] = value;
                }
            }
            
            public string DRNAME {
                get {
                    try {
                        return ((string)(this["DRNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“DRNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRNAME"] = value;
                }
            }
            
            public string RNAME {
                get {
                    try {
                        return ((string)(this["RNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RNAME"] = value;
                }
            }
            
            public string RACCOUNT {
                get {
                    try {
                        return ((string)(this["RACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“RACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RACCOUNT"] = value;
                }
            }
            
            public string SCBRA {
                get {
                    try {
                        return ((string)(this["SCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SCBRA"] = value;
                }
            }
            
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this["CURRTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“CURRTYPE”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string PAIDNAME {
                get {
                    try {
                        return ((string)(this["PAIDNAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“PAIDNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDNAME"] = value;
                }
            }
            
            public string PAIDSYS {
                get {
                    try {
                        return ((string)(this["PAIDSYS"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“PAIDSYS”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDSYS"] = value;
                }
            }
            
            public string PAIDCBRA {
                get {
                    try {
                        return ((string)(this["PAIDCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“PAIDCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDCBRA"] = value;
                }
            }
            
            public string PAIDBIC {
                get {
                    try {
                        return ((string)(this["PAIDBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“PAIDBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PAIDBIC"] = value;
                }
            }
            
            public string USE {
                get {
                    try {
                        return ((string)(this["USE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USE"] = value;
                }
            }
            
            public string CHELMT {
                get {
                    try {
                        return ((string)(this["CHELMT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“CHELMT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHELMT"] = value;
                }
            }
            
            public string PASSWORD {
                get {
                    try {
                        return ((string)(this["PASSWORD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“PASSWORD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PASSWORD"] = value;
                }
            }
            
            public string VOUHTYPE {
                get {
                    try {
                        return ((string)(this["VOUHTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“VOUHTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHTYPE"] = value;
                }
            }
            
            public string VOUHNO {
                get {
                    try {
                        return ((string)(this["VOUHNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillOpenData”中列“VOUHNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["VOUHNO"] = value;
                }
            }
        }
    }
}
