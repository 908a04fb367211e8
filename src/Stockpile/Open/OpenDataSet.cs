namespace Stockpile.Open {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///积存金批量开户：源文件或手工录入的记录(Open)及送银行记录(OpenMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OpenDataSet : global::System.Data.DataSet {
        
        private OpenDataSet.OpenDataTable tableOpen;
        
        private OpenDataSet.OpenMapDataTable tableOpenMap;
        
        public OpenDataSet() {
            this.DataSetName = "OpenDataSet";
            this.tableOpen = new OpenDataTable();
            base.Tables.Add(this.tableOpen);
            this.tableOpenMap = new OpenMapDataTable();
            base.Tables.Add(this.tableOpenMap);
        }
        
        public OpenDataSet.OpenDataTable Open {
            get {
                return this.tableOpen;
            }
        }
        
        public OpenDataSet.OpenMapDataTable OpenMap {
            get {
                return this.tableOpenMap;
            }
        }
        
        public class OpenDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnSEX;
            
            private global::System.Data.DataColumn columnLGLDOCTP;
            
            private global::System.Data.DataColumn columnLGLDOCNO;
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            private global::System.Data.DataColumn columnSALECODE;
            
            public OpenDataTable() {
                this.TableName = "Open";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CHNSNAMEColumn {
                get {
                    return this.columnCHNSNAME;
                }
            }
            
            public global::System.Data.DataColumn SEXColumn {
                get {
                    return this.columnSEX;
                }
            }
            
            public global::System.Data.DataColumn LGLDOCTPColumn {
                get {
                    return this.columnLGLDOCTP;
                }
            }
            
            public global::System.Data.DataColumn LGLDOCNOColumn {
                get {
                    return this.columnLGLDOCNO;
                }
            }
            
            public global::System.Data.DataColumn CARDNOColumn {
                get {
                    return this.columnCARDNO;
                }
            }
            
            public global::System.Data.DataColumn SUMMARYColumn {
                get {
                    return this.columnSUMMARY;
                }
            }
            
            public global::System.Data.DataColumn SALECODEColumn {
                get {
                    return this.columnSALECODE;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public OpenDataSet.OpenRow NewOpenRow() {
                return ((OpenDataSet.OpenRow)(this.NewRow()));
            }
            
            public void AddOpenRow(OpenDataSet.OpenRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                OpenDataSet.OpenDataTable cln = ((OpenDataSet.OpenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnSEX = base.Columns["SEX"];
                this.columnLGLDOCTP = base.Columns["LGLDOCTP"];
                this.columnLGLDOCNO = base.Columns["LGLDOCNO"];
                this.columnCARDNO = base.Columns["CARDNO"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
                this.columnSALECODE = base.Columns["SALECODE"];
            }
            
            private void InitClass() {
                this.columnCHNSNAME = new global::System.Data.DataColumn("CHNSNAME", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCHNSNAME.Caption = "客户姓名";
                base.Columns.Add(this.columnCHNSNAME);
                this.columnSEX = new global::System.Data.DataColumn("SEX", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSEX.Caption = "性别";
                base.Columns.Add(this.columnSEX);
                this.columnLGLDOCTP = new global::System.Data.DataColumn("LGLDOCTP", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLGLDOCTP.Caption = "证件类型";
                base.Columns.Add(this.columnLGLDOCTP);
                this.columnLGLDOCNO = new global::System.Data.DataColumn("LGLDOCNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLGLDOCNO.Caption = "证件号码";
                base.Columns.Add(this.columnLGLDOCNO);
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCARDNO.Caption = "卡号";
                base.Columns.Add(this.columnCARDNO);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSUMMARY.Caption = "摘要";
                base.Columns.Add(this.columnSUMMARY);
                this.columnSALECODE = new global::System.Data.DataColumn("SALECODE", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSALECODE.Caption = "营销代码";
                base.Columns.Add(this.columnSALECODE);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OpenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OpenDataSet.OpenRow);
            }
        }
        
        public class OpenMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnSEX;
            
            private global::System.Data.DataColumn columnLGLDOCTP;
            
            private global::System.Data.DataColumn columnLGLDOCNO;
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            private global::System.Data.DataColumn columnSALECODE;
            
            public OpenMapDataTable() {
                this.TableName = "OpenMap";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RECORDFColumn {
                get {
                    return this.columnRECORDF;
                }
            }
            
            public global::System.Data.DataColumn COUNTERColumn {
                get {
                    return this.columnCOUNTER;
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            public global::System.Data.DataColumn SERNOColumn {
                get {
                    return this.columnSERNO;
                }
            }
            
            public global::System.Data.DataColumn CHNSNAMEColumn {
                get {
                    return this.columnCHNSNAME;
                }
            }
            
            public global::System.Data.DataColumn SEXColumn {
                get {
                    return this.columnSEX;
                }
            }
            
            public global::System.Data.DataColumn LGLDOCTPColumn {
                get {
                    return this.columnLGLDOCTP;
                }
            }
            
            public global::System.Data.DataColumn LGLDOCNOColumn {
                get {
                    return this.columnLGLDOCNO;
                }
            }
            
            public global::System.Data.DataColumn CARDNOColumn {
                get {
                    return this.columnCARDNO;
                }
            }
            
            public global::System.Data.DataColumn SUMMARYColumn {
                get {
                    return this.columnSUMMARY;
                }
            }
            
            public global::System.Data.DataColumn SALECODEColumn {
                get {
                    return this.columnSALECODE;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public OpenDataSet.OpenMapRow NewOpenMapRow() {
                return ((OpenDataSet.OpenMapRow)(this.NewRow()));
            }
            
            public void AddOpenMapRow(OpenDataSet.OpenMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                OpenDataSet.OpenMapDataTable cln = ((OpenDataSet.OpenMapDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSERNO = base.Columns["SERNO"];
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnSEX = base.Columns["SEX"];
                this.columnLGLDOCTP = base.Columns["LGLDOCTP"];
                this.columnLGLDOCNO = base.Columns["LGLDOCNO"];
                this.columnCARDNO = base.Columns["CARDNO"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
                this.columnSALECODE = base.Columns["SALECODE"];
            }
            
            private void InitClass() {
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnSERNO = new global::System.Data.DataColumn("SERNO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERNO);
                this.columnCHNSNAME = new global::System.Data.DataColumn("CHNSNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHNSNAME);
                this.columnSEX = new global::System.Data.DataColumn("SEX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEX);
                this.columnLGLDOCTP = new global::System.Data.DataColumn("LGLDOCTP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLGLDOCTP);
                this.columnLGLDOCNO = new global::System.Data.DataColumn("LGLDOCNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLGLDOCNO);
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARDNO);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMMARY);
                this.columnSALECODE = new global::System.Data.DataColumn("SALECODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSALECODE);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OpenMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OpenDataSet.OpenMapRow);
            }
        }
        
        public class OpenRow : global::System.Data.DataRow {
            
            private OpenDataSet.OpenDataTable tableOpen;
            
            internal OpenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOpen = ((OpenDataSet.OpenDataTable)(this.Table));
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableOpen.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.CHNSNAMEColumn] = value;
                }
            }
            
            public string SEX {
                get {
                    try {
                        return ((string)(this[this.tableOpen.SEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“SEX”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.SEXColumn] = value;
                }
            }
            
            public string LGLDOCTP {
                get {
                    try {
                        return ((string)(this[this.tableOpen.LGLDOCTPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“LGLDOCTP”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.LGLDOCTPColumn] = value;
                }
            }
            
            public string LGLDOCNO {
                get {
                    try {
                        return ((string)(this[this.tableOpen.LGLDOCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“LGLDOCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.LGLDOCNOColumn] = value;
                }
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableOpen.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.CARDNOColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableOpen.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.SUMMARYColumn] = value;
                }
            }
            
            public string SALECODE {
                get {
                    try {
                        return ((string)(this[this.tableOpen.SALECODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Open”中列“SALECODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpen.SALECODEColumn] = value;
                }
            }

        }
        
        public class OpenMapRow : global::System.Data.DataRow {
            
            private OpenDataSet.OpenMapDataTable tableOpenMap;
            
            internal OpenMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOpenMap = ((OpenDataSet.OpenMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.COUNTERColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.AMOUNTColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableOpenMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.SERNOColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.CHNSNAMEColumn] = value;
                }
            }
            
            public string SEX {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.SEXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“SEX”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.SEXColumn] = value;
                }
            }
            
            public string LGLDOCTP {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.LGLDOCTPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“LGLDOCTP”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.LGLDOCTPColumn] = value;
                }
            }
            
            public string LGLDOCNO {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.LGLDOCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“LGLDOCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.LGLDOCNOColumn] = value;
                }
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.CARDNOColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.SUMMARYColumn] = value;
                }
            }
            
            public string SALECODE {
                get {
                    try {
                        return ((string)(this[this.tableOpenMap.SALECODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“OpenMap”中列“SALECODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableOpenMap.SALECODEColumn] = value;
                }
            }

        }
    }
}
