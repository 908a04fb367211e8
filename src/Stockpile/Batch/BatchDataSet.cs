namespace Stockpile.Batch {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///积存金批量业务：源文件记录(Batch)及送银行记录(BatchMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BatchDataSet : global::System.Data.DataSet {
        
        private BatchDataSet.BatchDataTable tableBatch;
        
        private BatchDataSet.BatchMapDataTable tableBatchMap;
        
        public BatchDataSet() {
            this.DataSetName = "BatchDataSet";
            this.tableBatch = new BatchDataTable();
            base.Tables.Add(this.tableBatch);
            this.tableBatchMap = new BatchMapDataTable();
            base.Tables.Add(this.tableBatchMap);
        }
        
        public BatchDataSet.BatchDataTable Batch {
            get {
                return this.tableBatch;
            }
        }
        
        public BatchDataSet.BatchMapDataTable BatchMap {
            get {
                return this.tableBatchMap;
            }
        }
        
        public class BatchDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            public BatchDataTable() {
                this.TableName = "Batch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CARDNOColumn {
                get {
                    return this.columnCARDNO;
                }
            }
            
            public global::System.Data.DataColumn CHNSNAMEColumn {
                get {
                    return this.columnCHNSNAME;
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            public global::System.Data.DataColumn SUMMARYColumn {
                get {
                    return this.columnSUMMARY;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public BatchDataSet.BatchRow NewBatchRow() {
                return ((BatchDataSet.BatchRow)(this.NewRow()));
            }
            
            public void AddBatchRow(BatchDataSet.BatchRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                BatchDataSet.BatchDataTable cln = ((BatchDataSet.BatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnCARDNO = base.Columns["CARDNO"];
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
            }
            
            private void InitClass() {
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCARDNO.Caption = "卡号";
                base.Columns.Add(this.columnCARDNO);
                this.columnCHNSNAME = new global::System.Data.DataColumn("CHNSNAME", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCHNSNAME.Caption = "姓名";
                base.Columns.Add(this.columnCHNSNAME);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAMOUNT.Caption = "金额";
                base.Columns.Add(this.columnAMOUNT);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSUMMARY.Caption = "摘要";
                base.Columns.Add(this.columnSUMMARY);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchDataSet.BatchRow);
            }
        }
        
        public class BatchMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            private global::System.Data.DataColumn columnSUMCARDNO;
            
            public BatchMapDataTable() {
                this.TableName = "BatchMap";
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
            
            public global::System.Data.DataColumn CARDNOColumn {
                get {
                    return this.columnCARDNO;
                }
            }
            
            public global::System.Data.DataColumn CHNSNAMEColumn {
                get {
                    return this.columnCHNSNAME;
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            public global::System.Data.DataColumn SUMMARYColumn {
                get {
                    return this.columnSUMMARY;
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
            
            public BatchDataSet.BatchMapRow NewBatchMapRow() {
                return ((BatchDataSet.BatchMapRow)(this.NewRow()));
            }
            
            public void AddBatchMapRow(BatchDataSet.BatchMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                BatchDataSet.BatchMapDataTable cln = ((BatchDataSet.BatchMapDataTable)(base.Clone()));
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
                this.columnCARDNO = base.Columns["CARDNO"];
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
                this.columnSUMCARDNO = base.Columns["SUMCARDNO"];
            }
            
            private void InitClass() {
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnSERNO = new global::System.Data.DataColumn("SERNO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERNO);
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARDNO);
                this.columnCHNSNAME = new global::System.Data.DataColumn("CHNSNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHNSNAME);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMMARY);
                this.columnSUMCARDNO = new global::System.Data.DataColumn("SUMCARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMCARDNO);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(BatchDataSet.BatchMapRow);
            }
        }
        
        public class BatchRow : global::System.Data.DataRow {
            
            private BatchDataSet.BatchDataTable tableBatch;
            
            internal BatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatch = ((BatchDataSet.BatchDataTable)(this.Table));
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatch.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Batch”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatch.CARDNOColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableBatch.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Batch”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatch.CHNSNAMEColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBatch.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Batch”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatch.AMOUNTColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableBatch.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Batch”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatch.SUMMARYColumn] = value;
                }
            }

        }
        
        public class BatchMapRow : global::System.Data.DataRow {
            
            private BatchDataSet.BatchMapDataTable tableBatchMap;
            
            internal BatchMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchMap = ((BatchDataSet.BatchMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.COUNTERColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableBatchMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.SERNOColumn] = value;
                }
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.CARDNOColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.CHNSNAMEColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.AMOUNTColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.SUMMARYColumn] = value;
                }
            }
            
            public string SUMCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableBatchMap.SUMCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BatchMap”中列“SUMCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBatchMap.SUMCARDNOColumn] = value;
                }
            }

        }
    }
}
