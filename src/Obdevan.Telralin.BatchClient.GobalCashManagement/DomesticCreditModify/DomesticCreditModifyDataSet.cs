namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///国内信用证修改申请：录入列表及送银行文件记录
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DomesticCreditModifyDataSet : global::System.Data.DataSet {
        
        public DomesticCreditModifyDataSet() {
            this.DataSetName = "DomesticCreditModifyDataSet";
            base.Tables.Add(new DomesticCreditModifyDataTable());
            base.Tables.Add(new DomesticCreditModifyDataDataTable());
        }
        
        public class DomesticCreditModifyDataTable : global::System.Data.DataTable {
            
            public DomesticCreditModifyDataTable() {
                this.TableName = "DomesticCreditModify";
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
            
            public DomesticCreditModifyDataSet.DomesticCreditModifyRow this[int index] {
                get {
                    return ((DomesticCreditModifyDataSet.DomesticCreditModifyRow)(this.Rows[index]));
                }
            }
            
            public DomesticCreditModifyDataSet.DomesticCreditModifyRow NewDomesticCreditModifyRow() {
                return ((DomesticCreditModifyDataSet.DomesticCreditModifyRow)(this.NewRow()));
            }
            
            public void AddDomesticCreditModifyRow(DomesticCreditModifyDataSet.DomesticCreditModifyRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DomesticCreditModifyDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CAGRRENO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES7", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DomesticCreditModifyRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DomesticCreditModifyDataSet.DomesticCreditModifyRow);
            }
        }
        
        public class DomesticCreditModifyRow : global::System.Data.DataRow {
            
            internal DomesticCreditModifyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ONAME"] = value;
                }
            }
            
            public string OCBRA {
                get {
                    try {
                        return ((string)(this["OCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCBRA"] = value;
                }
            }
            
            public string CAGRRENO {
                get {
                    try {
                        return ((string)(this["CAGRRENO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CAGRRENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CAGRRENO"] = value;
                }
            }
            
            public string CHANGNO1 {
                get {
                    try {
                        return ((string)(this["CHANGNO1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO1"] = value;
                }
            }
            
            public string BACKCON1 {
                get {
                    try {
                        return ((string)(this["BACKCON1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON1"] = value;
                }
            }
            
            public string CONTENT1 {
                get {
                    try {
                        return ((string)(this["CONTENT1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT1"] = value;
                }
            }
            
            public string CDES1 {
                get {
                    try {
                        return ((string)(this["CDES1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES1"] = value;
                }
            }
            
            public string CHANGNO2 {
                get {
                    try {
                        return ((string)(this["CHANGNO2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO2"] = value;
                }
            }
            
            public string BACKCON2 {
                get {
                    try {
                        return ((string)(this["BACKCON2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON2"] = value;
                }
            }
            
            public string CONTENT2 {
                get {
                    try {
                        return ((string)(this["CONTENT2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT2"] = value;
                }
            }
            
            public string CDES2 {
                get {
                    try {
                        return ((string)(this["CDES2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES2"] = value;
                }
            }
            
            public string CHANGNO3 {
                get {
                    try {
                        return ((string)(this["CHANGNO3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO3"] = value;
                }
            }
            
            public string BACKCON3 {
                get {
                    try {
                        return ((string)(this["BACKCON3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON3"] = value;
                }
            }
            
            public string CONTENT3 {
                get {
                    try {
                        return ((string)(this["CONTENT3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT3"] = value;
                }
            }
            
            public string CDES3 {
                get {
                    try {
                        return ((string)(this["CDES3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES3"] = value;
                }
            }
            
            public string CHANGNO4 {
                get {
                    try {
                        return ((string)(this["CHANGNO4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO4"] = value;
                }
            }
            
            public string BACKCON4 {
                get {
                    try {
                        return ((string)(this["BACKCON4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON4"] = value;
                }
            }
            
            public string CONTENT4 {
                get {
                    try {
                        return ((string)(this["CONTENT4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT4"] = value;
                }
            }
            
            public string CDES4 {
                get {
                    try {
                        return ((string)(this["CDES4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES4"] = value;
                }
            }
            
            public string CHANGNO5 {
                get {
                    try {
                        return ((string)(this["CHANGNO5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO5"] = value;
                }
            }
            
            public string BACKCON5 {
                get {
                    try {
                        return ((string)(this["BACKCON5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON5"] = value;
                }
            }
            
            public string CONTENT5 {
                get {
                    try {
                        return ((string)(this["CONTENT5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT5"] = value;
                }
            }
            
            public string CDES5 {
                get {
                    try {
                        return ((string)(this["CDES5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES5"] = value;
                }
            }
            
            public string CHANGNO6 {
                get {
                    try {
                        return ((string)(this["CHANGNO6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO6"] = value;
                }
            }
            
            public string BACKCON6 {
                get {
                    try {
                        return ((string)(this["BACKCON6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON6"] = value;
                }
            }
            
            public string CONTENT6 {
                get {
                    try {
                        return ((string)(this["CONTENT6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT6"] = value;
                }
            }
            
            public string CDES6 {
                get {
                    try {
                        return ((string)(this["CDES6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES6"] = value;
                }
            }
            
            public string CHANGNO7 {
                get {
                    try {
                        return ((string)(this["CHANGNO7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CHANGNO7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO7"] = value;
                }
            }
            
            public string BACKCON7 {
                get {
                    try {
                        return ((string)(this["BACKCON7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“BACKCON7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON7"] = value;
                }
            }
            
            public string CONTENT7 {
                get {
                    try {
                        return ((string)(this["CONTENT7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CONTENT7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT7"] = value;
                }
            }
            
            public string CDES7 {
                get {
                    try {
                        return ((string)(this["CDES7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModify”中列“CDES7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES7"] = value;
                }
            }
        }
        
        public class DomesticCreditModifyDataDataTable : global::System.Data.DataTable {
            
            public DomesticCreditModifyDataDataTable() {
                this.TableName = "DomesticCreditModifyData";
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
            
            public DomesticCreditModifyDataSet.DomesticCreditModifyDataRow this[int index] {
                get {
                    return ((DomesticCreditModifyDataSet.DomesticCreditModifyDataRow)(this.Rows[index]));
                }
            }
            
            public DomesticCreditModifyDataSet.DomesticCreditModifyDataRow NewDomesticCreditModifyDataRow() {
                return ((DomesticCreditModifyDataSet.DomesticCreditModifyDataRow)(this.NewRow()));
            }
            
            public void AddDomesticCreditModifyDataRow(DomesticCreditModifyDataSet.DomesticCreditModifyDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DomesticCreditModifyDataDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CAGRRENO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES5", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES6", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CHANGNO7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACKCON7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CONTENT7", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CDES7", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DomesticCreditModifyDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DomesticCreditModifyDataSet.DomesticCreditModifyDataRow);
            }
        }
        
        public class DomesticCreditModifyDataRow : global::System.Data.DataRow {
            
            internal DomesticCreditModifyDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“RECORDF”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“COUNTER”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string ONAME {
                get {
                    try {
                        return ((string)(this["ONAME"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ONAME"] = value;
                }
            }
            
            public string OCBRA {
                get {
                    try {
                        return ((string)(this["OCBRA"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this["OCBRA"] = value;
                }
            }
            
            public string CAGRRENO {
                get {
                    try {
                        return ((string)(this["CAGRRENO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CAGRRENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CAGRRENO"] = value;
                }
            }
            
            public string CHANGNO1 {
                get {
                    try {
                        return ((string)(this["CHANGNO1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO1"] = value;
                }
            }
            
            public string BACKCON1 {
                get {
                    try {
                        return ((string)(this["BACKCON1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON1"] = value;
                }
            }
            
            public string CONTENT1 {
                get {
                    try {
                        return ((string)(this["CONTENT1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT1"] = value;
                }
            }
            
            public string CDES1 {
                get {
                    try {
                        return ((string)(this["CDES1"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES1”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES1"] = value;
                }
            }
            
            public string CHANGNO2 {
                get {
                    try {
                        return ((string)(this["CHANGNO2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO2"] = value;
                }
            }
            
            public string BACKCON2 {
                get {
                    try {
                        return ((string)(this["BACKCON2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON2"] = value;
                }
            }
            
            public string CONTENT2 {
                get {
                    try {
                        return ((string)(this["CONTENT2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT2"] = value;
                }
            }
            
            public string CDES2 {
                get {
                    try {
                        return ((string)(this["CDES2"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES2”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES2"] = value;
                }
            }
            
            public string CHANGNO3 {
                get {
                    try {
                        return ((string)(this["CHANGNO3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO3"] = value;
                }
            }
            
            public string BACKCON3 {
                get {
                    try {
                        return ((string)(this["BACKCON3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON3"] = value;
                }
            }
            
            public string CONTENT3 {
                get {
                    try {
                        return ((string)(this["CONTENT3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT3"] = value;
                }
            }
            
            public string CDES3 {
                get {
                    try {
                        return ((string)(this["CDES3"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES3”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES3"] = value;
                }
            }
            
            public string CHANGNO4 {
                get {
                    try {
                        return ((string)(this["CHANGNO4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO4"] = value;
                }
            }
            
            public string BACKCON4 {
                get {
                    try {
                        return ((string)(this["BACKCON4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON4"] = value;
                }
            }
            
            public string CONTENT4 {
                get {
                    try {
                        return ((string)(this["CONTENT4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT4"] = value;
                }
            }
            
            public string CDES4 {
                get {
                    try {
                        return ((string)(this["CDES4"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES4”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES4"] = value;
                }
            }
            
            public string CHANGNO5 {
                get {
                    try {
                        return ((string)(this["CHANGNO5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO5"] = value;
                }
            }
            
            public string BACKCON5 {
                get {
                    try {
                        return ((string)(this["BACKCON5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON5"] = value;
                }
            }
            
            public string CONTENT5 {
                get {
                    try {
                        return ((string)(this["CONTENT5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT5"] = value;
                }
            }
            
            public string CDES5 {
                get {
                    try {
                        return ((string)(this["CDES5"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES5”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES5"] = value;
                }
            }
            
            public string CHANGNO6 {
                get {
                    try {
                        return ((string)(this["CHANGNO6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO6"] = value;
                }
            }
            
            public string BACKCON6 {
                get {
                    try {
                        return ((string)(this["BACKCON6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON6"] = value;
                }
            }
            
            public string CONTENT6 {
                get {
                    try {
                        return ((string)(this["CONTENT6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT6"] = value;
                }
            }
            
            public string CDES6 {
                get {
                    try {
                        return ((string)(this["CDES6"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES6”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES6"] = value;
                }
            }
            
            public string CHANGNO7 {
                get {
                    try {
                        return ((string)(this["CHANGNO7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CHANGNO7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CHANGNO7"] = value;
                }
            }
            
            public string BACKCON7 {
                get {
                    try {
                        return ((string)(this["BACKCON7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“BACKCON7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACKCON7"] = value;
                }
            }
            
            public string CONTENT7 {
                get {
                    try {
                        return ((string)(this["CONTENT7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CONTENT7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CONTENT7"] = value;
                }
            }
            
            public string CDES7 {
                get {
                    try {
                        return ((string)(this["CDES7"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditModifyData”中列“CDES7”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CDES7"] = value;
                }
            }
        }
    }
}
