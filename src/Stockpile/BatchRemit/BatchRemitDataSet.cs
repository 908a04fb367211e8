namespace Stockpile.BatchRemit {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///批量开汇款套餐：源文件记录(BatchRemit)及送银行记录(BatchRemitMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BatchRemitDataSet : global::System.Data.DataSet {
        
        private BatchRemitDataSet.BatchRemitDataTable tableBatchRemit;
        
        private BatchRemitDataSet.BatchRemitMapDataTable tableBatchRemitMap;
        
        public BatchRemitDataSet() {
            this.DataSetName = "BatchRemitDataSet";
            this.tableBatchRemit = new BatchRemitDataTable();
            base.Tables.Add(this.tableBatchRemit);
            this.tableBatchRemitMap = new BatchRemitMapDataTable();
            base.Tables.Add(this.tableBatchRemitMap);
        }
        
        public BatchRemitDataSet.BatchRemitDataTable BatchRemit {
            get {
                return this.tableBatchRemit;
            }
        }
        
        public BatchRemitDataSet.BatchRemitMapDataTable BatchRemitMap {
            get {
                return this.tableBatchRemitMap;
            }
        }
        
        public class BatchRemitDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnOPERFLAG;
            
            private global::System.Data.DataColumn columnMDCARDNO;
            
            private global::System.Data.DataColumn columnPRODID;
            
            private global::System.Data.DataColumn columnVALUEDATE;
            
            private global::System.Data.DataColumn columnEXFLAG;
            
            private global::System.Data.DataColumn columnPPSEQNO;
            
            public BatchRemitDataTable() {
                this.TableName = "BatchRemit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OPERFLAGColumn {
                get {
                    return this.columnOPERFLAG;
                }
            }
            
            public global::System.Data.DataColumn MDCARDNOColumn {
                get {
                    return this.columnMDCARDNO;
                }
            }
            
            public global::System.Data.DataColumn PRODIDColumn {
                get {
                    return this.columnPRODID;
                }
            }
            
            public global::System.Data.DataColumn VALUEDATEColumn {
                get {
                    return this.columnVALUEDATE;
                }
            }
            
            public global::System.Data.DataColumn EXFLAGColumn {
                get {
                    return this.columnEXFLAG;
                }
            }
            
            public global::System.Data.DataColumn PPSEQNOColumn {
                get {
                    return this.columnPPSEQNO;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                BatchRemitDataSet.BatchRemitDataTable cln = ((BatchRemitDataSet.BatchRemitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnOPERFLAG = base.Columns["OPERFLAG"];
                this.columnMDCARDNO = base.Columns["MDCARDNO"];
                this.columnPRODID = base.Columns["PRODID"];
                this.columnVALUEDATE = base.Columns["VALUEDATE"];
                this.columnEXFLAG = base.Columns["EXFLAG"];
                this.columnPPSEQNO = base.Columns["PPSEQNO"];
            }
            
            private void InitClass() {
                this.columnOPERFLAG = new global::System.Data.DataColumn("OPERFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOPERFLAG.Caption = "操作标志";
                base.Columns.Add(this.columnOPERFLAG);
                this.columnMDCARDNO = new global::System.Data.DataColumn("MDCARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMDCARDNO.Caption = "卡号";
                base.Columns.Add(this.columnMDCARDNO);
                this.columnPRODID = new global::System.Data.DataColumn("PRODID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPRODID.Caption = "套餐产品编号";
                base.Columns.Add(this.columnPRODID);
                this.columnVALUEDATE = new global::System.Data.DataColumn("VALUEDATE", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVALUEDATE.Caption = "生效日期";
                base.Columns.Add(this.columnVALUEDATE);
                this.columnEXFLAG = new global::System.Data.DataColumn("EXFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEXFLAG.Caption = "收取账户年费标志";
                base.Columns.Add(this.columnEXFLAG);
                this.columnPPSEQNO = new global::System.Data.DataColumn("PPSEQNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPPSEQNO.Caption = "累计计息基数表序号";
                base.Columns.Add(this.columnPPSEQNO);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchRemitRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchRemitDataSet.BatchRemitRow);
            }
        }
        
        public class BatchRemitMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnOPERFLAG;
            
            private global::System.Data.DataColumn columnMDCARDNO;
            
            private global::System.Data.DataColumn columnPRODID;
            
            private global::System.Data.DataColumn columnVALUEDATE;
            
            private global::System.Data.DataColumn columnEXFLAG;
            
            private global::System.Data.DataColumn columnPPSEQNO;
            
            private global::System.Data.DataColumn columnSUMCARDNO;
            
            public BatchRemitMapDataTable() {
                this.TableName = "BatchRemitMap";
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
            
            public global::System.Data.DataColumn SERNOColumn {
                get {
                    return this.columnSERNO;
                }
            }
            
            public global::System.Data.DataColumn OPERFLAGColumn {
                get {
                    return this.columnOPERFLAG;
                }
            }
            
            public global::System.Data.DataColumn MDCARDNOColumn {
                get {
                    return this.columnMDCARDNO;
                }
            }
            
            public global::System.Data.DataColumn PRODIDColumn {
                get {
                    return this.columnPRODID;
                }
            }
            
            public global::System.Data.DataColumn VALUEDATEColumn {
                get {
                    return this.columnVALUEDATE;
                }
            }
            
            public global::System.Data.DataColumn EXFLAGColumn {
                get {
                    return this.columnEXFLAG;
                }
            }
            
            public global::System.Data.DataColumn PPSEQNOColumn {
                get {
                    return this.columnPPSEQNO;
                }
            }
            
            public global::System.Data.DataColumn SUMCARDNOColumn {
                get {
                    return this.columnSUMCARDNO;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public BatchRemitDataSet.BatchRemitMapRow NewBatchRemitMapRow() {
                return ((BatchRemitDataSet.BatchRemitMapRow)(this.NewRow()));
            }
            
            public void AddBatchRemitMapRow(BatchRemitDataSet.BatchRemitMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                BatchRemitDataSet.BatchRemitMapDataTable cln = ((BatchRemitDataSet.BatchRemitMapDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
                this.columnSERNO = base.Columns["SERNO"];
                this.columnOPERFLAG = base.Columns["OPERFLAG"];
                this.columnMDCARDNO = base.Columns["MDCARDNO"];
                this.columnPRODID = base.Columns["PRODID"];
                this.columnVALUEDATE = base.Columns["VALUEDATE"];
                this.columnEXFLAG = base.Columns["EXFLAG"];
                this.columnPPSEQNO = base.Columns["PPSEQNO"];
                this.columnSUMCARDNO = base.Columns["SUMCARDNO"];
            }
            
            private void InitClass() {
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnSERNO = new global::System.Data.DataColumn("SERNO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERNO);
                this.columnOPERFLAG = new global::System.Data.DataColumn("OPERFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPERFLAG);
                this.columnMDCARDNO = new global::System.Data.DataColumn("MDCARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMDCARDNO);
                this.columnPRODID = new global::System.Data.DataColumn("PRODID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRODID);
                this.columnVALUEDATE = new global::System.Data.DataColumn("VALUEDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUEDATE);
                this.columnEXFLAG = new global::System.Data.DataColumn("EXFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXFLAG);
                this.columnPPSEQNO = new global::System.Data.DataColumn("PPSEQNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPSEQNO);
                this.columnSUMCARDNO = new global::System.Data.DataColumn("SUMCARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMCARDNO);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchRemitMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchRemitDataSet.BatchRemitMapRow);
            }
        }
        
        public class BatchRemitRow : global::System.Data.DataRow {
            
            private BatchRemitDataSet.BatchRemitDataTable tableBatchRemit;
            
            internal BatchRemitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchRemit = ((BatchRemitDataSet.BatchRemitDataTable)(this.Table));
            }
            
            public string OPERFLAG {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.OPERFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“OPERFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.OPERFLAGColumn] = value;
                }
            }
            
            public string MDCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.MDCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“MDCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.MDCARDNOColumn] = value;
                }
            }
            
            public string PRODID {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.PRODIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“PRODID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.PRODIDColumn] = value;
                }
            }
            
            public string VALUEDATE {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.VALUEDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“VALUEDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.VALUEDATEColumn] = value;
                }
            }
            
            public string EXFLAG {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.EXFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“EXFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.EXFLAGColumn] = value;
                }
            }
            
            public string PPSEQNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemit.PPSEQNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemit”中列“PPSEQNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemit.PPSEQNOColumn] = value;
                }
            }

        }
        
        public class BatchRemitMapRow : global::System.Data.DataRow {
            
            private BatchRemitDataSet.BatchRemitMapDataTable tableBatchRemitMap;
            
            internal BatchRemitMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchRemitMap = ((BatchRemitDataSet.BatchRemitMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.COUNTERColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableBatchRemitMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.SERNOColumn] = value;
                }
            }
            
            public string OPERFLAG {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.OPERFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“OPERFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.OPERFLAGColumn] = value;
                }
            }
            
            public string MDCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.MDCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“MDCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.MDCARDNOColumn] = value;
                }
            }
            
            public string PRODID {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.PRODIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“PRODID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.PRODIDColumn] = value;
                }
            }
            
            public string VALUEDATE {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.VALUEDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“VALUEDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.VALUEDATEColumn] = value;
                }
            }
            
            public string EXFLAG {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.EXFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“EXFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.EXFLAGColumn] = value;
                }
            }
            
            public string PPSEQNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.PPSEQNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“PPSEQNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.PPSEQNOColumn] = value;
                }
            }
            
            public string SUMCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchRemitMap.SUMCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchRemitMap”中列“SUMCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchRemitMap.SUMCARDNOColumn] = value;
                }
            }

        }
    }
}
