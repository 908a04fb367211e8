namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///国际信用证开立申请：录入列表及送银行文件记录
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InternationalCreditOpenDataSet : global::System.Data.DataSet {
        
        public InternationalCreditOpenDataSet() {
            this.DataSetName = "InternationalCreditOpenDataSet";
            base.Tables.Add(new InternationalCreditOpenDataTable());
            base.Tables.Add(new InternationalCreditOpenDataDataTable());
        }
        
        public class InternationalCreditOpenDataTable : global::System.Data.DataTable {
            
            public InternationalCreditOpenDataTable() {
                this.TableName = "InternationalCreditOpen";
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
            
            public InternationalCreditOpenDataSet.InternationalCreditOpenRow this[int index] {
                get {
                    return ((InternationalCreditOpenDataSet.InternationalCreditOpenRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditOpenDataSet.InternationalCreditOpenRow NewInternationalCreditOpenRow() {
                return ((InternationalCreditOpenDataSet.InternationalCreditOpenRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditOpenRow(InternationalCreditOpenDataSet.InternationalCreditOpenRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditOpenDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ADATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AADDR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ANAMEADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BNAMEADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURCODE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TOFQANDC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USECRE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CREBY", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAFTAT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWFLAG", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DWAYFLAG", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PARTSHIP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TRANSHIP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AIMADDR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FEPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RULE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DESRULE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DESGOOD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DOCUMENT", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditOpenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditOpenDataSet.InternationalCreditOpenRow);
            }
        }
        
        public class InternationalCreditOpenRow : global::System.Data.DataRow {
            
            internal InternationalCreditOpenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this["DSZLNO"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string CTYPE {
                get {
                    try {
                        return ((string)(this["CTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“CTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CTYPE"] = value;
                }
            }
            
            public string EDATE {
                get {
                    try {
                        return ((string)(this["EDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“EDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["EDATE"] = value;
                }
            }
            
            public string ADATE {
                get {
                    try {
                        return ((string)(this["ADATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“ADATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ADATE"] = value;
                }
            }
            
            public string AADDR {
                get {
                    try {
                        return ((string)(this["AADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“AADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AADDR"] = value;
                }
            }
            
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this["SACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SACCOUNT"] = value;
                }
            }
            
            public string SBIC {
                get {
                    try {
                        return ((string)(this["SBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“SBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SBIC"] = value;
                }
            }
            
            public string ANAMEADR {
                get {
                    try {
                        return ((string)(this["ANAMEADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“ANAMEADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ANAMEADR"] = value;
                }
            }
            
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this["BACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACCOUNT"] = value;
                }
            }
            
            public string BNAMEADR {
                get {
                    try {
                        return ((string)(this["BNAMEADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“BNAMEADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BNAMEADR"] = value;
                }
            }
            
            public string CURCODE {
                get {
                    try {
                        return ((string)(this["CURCODE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“CURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURCODE"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string TOFQANDC {
                get {
                    try {
                        return ((string)(this["TOFQANDC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“TOFQANDC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["TOFQANDC"] = value;
                }
            }
            
            public string USECRE {
                get {
                    try {
                        return ((string)(this["USECRE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“USECRE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USECRE"] = value;
                }
            }
            
            public string CREBY {
                get {
                    try {
                        return ((string)(this["CREBY"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“CREBY”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CREBY"] = value;
                }
            }
            
            public string DRAFTAT {
                get {
                    try {
                        return ((string)(this["DRAFTAT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DRAFTAT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAFTAT"] = value;
                }
            }
            
            public string DRAWFLAG {
                get {
                    try {
                        return ((string)(this["DRAWFLAG"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DRAWFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWFLAG"] = value;
                }
            }
            
            public string DWAYFLAG {
                get {
                    try {
                        return ((string)(this["DWAYFLAG"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DWAYFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DWAYFLAG"] = value;
                }
            }
            
            public string DRAWBIC {
                get {
                    try {
                        return ((string)(this["DRAWBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DRAWBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWBIC"] = value;
                }
            }
            
            public string DRAWADR {
                get {
                    try {
                        return ((string)(this["DRAWADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DRAWADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWADR"] = value;
                }
            }
            
            public string PARTSHIP {
                get {
                    try {
                        return ((string)(this["PARTSHIP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“PARTSHIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PARTSHIP"] = value;
                }
            }
            
            public string TRANSHIP {
                get {
                    try {
                        return ((string)(this["TRANSHIP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“TRANSHIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["TRANSHIP"] = value;
                }
            }
            
            public string SPLACE {
                get {
                    try {
                        return ((string)(this["SPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“SPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SPLACE"] = value;
                }
            }
            
            public string AIMADDR {
                get {
                    try {
                        return ((string)(this["AIMADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“AIMADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AIMADDR"] = value;
                }
            }
            
            public string EPLACE {
                get {
                    try {
                        return ((string)(this["EPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“EPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["EPLACE"] = value;
                }
            }
            
            public string FEPLACE {
                get {
                    try {
                        return ((string)(this["FEPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“FEPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["FEPLACE"] = value;
                }
            }
            
            public string RULE {
                get {
                    try {
                        return ((string)(this["RULE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“RULE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RULE"] = value;
                }
            }
            
            public string DESRULE {
                get {
                    try {
                        return ((string)(this["DESRULE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DESRULE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DESRULE"] = value;
                }
            }
            
            public string LDATE {
                get {
                    try {
                        return ((string)(this["LDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“LDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["LDATE"] = value;
                }
            }
            
            public string DESGOOD {
                get {
                    try {
                        return ((string)(this["DESGOOD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DESGOOD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DESGOOD"] = value;
                }
            }
            
            public string DOCUMENT {
                get {
                    try {
                        return ((string)(this["DOCUMENT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpen”中列“DOCUMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DOCUMENT"] = value;
                }
            }
        }
        
        public class InternationalCreditOpenDataDataTable : global::System.Data.DataTable {
            
            public InternationalCreditOpenDataDataTable() {
                this.TableName = "InternationalCreditOpenData";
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
            
            public InternationalCreditOpenDataSet.InternationalCreditOpenDataRow this[int index] {
                get {
                    return ((InternationalCreditOpenDataSet.InternationalCreditOpenDataRow)(this.Rows[index]));
                }
            }
            
            public InternationalCreditOpenDataSet.InternationalCreditOpenDataRow NewInternationalCreditOpenDataRow() {
                return ((InternationalCreditOpenDataSet.InternationalCreditOpenDataRow)(this.NewRow()));
            }
            
            public void AddInternationalCreditOpenDataRow(InternationalCreditOpenDataSet.InternationalCreditOpenDataRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditOpenDataDataTable();
            }
            
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CTYPE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ADATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AADDR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ANAMEADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("BNAMEADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CURCODE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TOFQANDC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("USECRE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CREBY", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAFTAT", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWFLAG", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DWAYFLAG", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWBIC", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DRAWADR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PARTSHIP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TRANSHIP", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("AIMADDR", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("FEPLACE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RULE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DESRULE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LDATE", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DESGOOD", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DOCUMENT", typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditOpenDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditOpenDataSet.InternationalCreditOpenDataRow);
            }
        }
        
        public class InternationalCreditOpenDataRow : global::System.Data.DataRow {
            
            internal InternationalCreditOpenDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this["RECORDF"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“RECORDF”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“COUNTER”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DSZLNO”的值为 DBNull。", e);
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
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CORPNO"] = value;
                }
            }
            
            public string CTYPE {
                get {
                    try {
                        return ((string)(this["CTYPE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“CTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CTYPE"] = value;
                }
            }
            
            public string EDATE {
                get {
                    try {
                        return ((string)(this["EDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“EDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["EDATE"] = value;
                }
            }
            
            public string ADATE {
                get {
                    try {
                        return ((string)(this["ADATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“ADATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ADATE"] = value;
                }
            }
            
            public string AADDR {
                get {
                    try {
                        return ((string)(this["AADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“AADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AADDR"] = value;
                }
            }
            
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this["SACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SACCOUNT"] = value;
                }
            }
            
            public string SBIC {
                get {
                    try {
                        return ((string)(this["SBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“SBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SBIC"] = value;
                }
            }
            
            public string ANAMEADR {
                get {
                    try {
                        return ((string)(this["ANAMEADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“ANAMEADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["ANAMEADR"] = value;
                }
            }
            
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this["BACCOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BACCOUNT"] = value;
                }
            }
            
            public string BNAMEADR {
                get {
                    try {
                        return ((string)(this["BNAMEADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“BNAMEADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["BNAMEADR"] = value;
                }
            }
            
            public string CURCODE {
                get {
                    try {
                        return ((string)(this["CURCODE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“CURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CURCODE"] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this["AMOUNT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AMOUNT"] = value;
                }
            }
            
            public string TOFQANDC {
                get {
                    try {
                        return ((string)(this["TOFQANDC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“TOFQANDC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["TOFQANDC"] = value;
                }
            }
            
            public string USECRE {
                get {
                    try {
                        return ((string)(this["USECRE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“USECRE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["USECRE"] = value;
                }
            }
            
            public string CREBY {
                get {
                    try {
                        return ((string)(this["CREBY"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“CREBY”的值为 DBNull。", e);
                    }
                }
                set {
                    this["CREBY"] = value;
                }
            }
            
            public string DRAFTAT {
                get {
                    try {
                        return ((string)(this["DRAFTAT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DRAFTAT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAFTAT"] = value;
                }
            }
            
            public string DRAWFLAG {
                get {
                    try {
                        return ((string)(this["DRAWFLAG"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DRAWFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWFLAG"] = value;
                }
            }
            
            public string DWAYFLAG {
                get {
                    try {
                        return ((string)(this["DWAYFLAG"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DWAYFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DWAYFLAG"] = value;
                }
            }
            
            public string DRAWBIC {
                get {
                    try {
                        return ((string)(this["DRAWBIC"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DRAWBIC”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWBIC"] = value;
                }
            }
            
            public string DRAWADR {
                get {
                    try {
                        return ((string)(this["DRAWADR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DRAWADR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DRAWADR"] = value;
                }
            }
            
            public string PARTSHIP {
                get {
                    try {
                        return ((string)(this["PARTSHIP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“PARTSHIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["PARTSHIP"] = value;
                }
            }
            
            public string TRANSHIP {
                get {
                    try {
                        return ((string)(this["TRANSHIP"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“TRANSHIP”的值为 DBNull。", e);
                    }
                }
                set {
                    this["TRANSHIP"] = value;
                }
            }
            
            public string SPLACE {
                get {
                    try {
                        return ((string)(this["SPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“SPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["SPLACE"] = value;
                }
            }
            
            public string AIMADDR {
                get {
                    try {
                        return ((string)(this["AIMADDR"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“AIMADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this["AIMADDR"] = value;
                }
            }
            
            public string EPLACE {
                get {
                    try {
                        return ((string)(this["EPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“EPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["EPLACE"] = value;
                }
            }
            
            public string FEPLACE {
                get {
                    try {
                        return ((string)(this["FEPLACE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“FEPLACE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["FEPLACE"] = value;
                }
            }
            
            public string RULE {
                get {
                    try {
                        return ((string)(this["RULE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“RULE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["RULE"] = value;
                }
            }
            
            public string DESRULE {
                get {
                    try {
                        return ((string)(this["DESRULE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DESRULE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DESRULE"] = value;
                }
            }
            
            public string LDATE {
                get {
                    try {
                        return ((string)(this["LDATE"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“LDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this["LDATE"] = value;
                }
            }
            
            public string DESGOOD {
                get {
                    try {
                        return ((string)(this["DESGOOD"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DESGOOD”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DESGOOD"] = value;
                }
            }
            
            public string DOCUMENT {
                get {
                    try {
                        return ((string)(this["DOCUMENT"]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditOpenData”中列“DOCUMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this["DOCUMENT"] = value;
                }
            }
        }
    }
}
