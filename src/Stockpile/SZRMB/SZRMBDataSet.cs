namespace Stockpile.SZRMB {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///个人钱包批量业务：源文件记录(SZRMB)及送银行记录(SZRMBMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SZRMBDataSet : global::System.Data.DataSet {
        
        private SZRMBDataSet.SZRMBDataTable tableSZRMB;
        
        private SZRMBDataSet.SZRMBMapDataTable tableSZRMBMap;
        
        public SZRMBDataSet() {
            this.DataSetName = "SZRMBDataSet";
            this.tableSZRMB = new SZRMBDataTable();
            base.Tables.Add(this.tableSZRMB);
            this.tableSZRMBMap = new SZRMBMapDataTable();
            base.Tables.Add(this.tableSZRMBMap);
        }
        
        public SZRMBDataSet.SZRMBDataTable SZRMB {
            get {
                return this.tableSZRMB;
            }
        }
        
        public SZRMBDataSet.SZRMBMapDataTable SZRMBMap {
            get {
                return this.tableSZRMBMap;
            }
        }
        
        public class SZRMBDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnWALLETID;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            public SZRMBDataTable() {
                this.TableName = "SZRMB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn WALLETIDColumn {
                get {
                    return this.columnWALLETID;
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
            
            public override global::System.Data.DataTable Clone() {
                SZRMBDataSet.SZRMBDataTable cln = ((SZRMBDataSet.SZRMBDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnWALLETID = base.Columns["WALLETID"];
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
            }
            
            private void InitClass() {
                this.columnWALLETID = new global::System.Data.DataColumn("WALLETID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnWALLETID.Caption = "钱包编号";
                base.Columns.Add(this.columnWALLETID);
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
                return new SZRMBRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SZRMBDataSet.SZRMBRow);
            }
        }
        
        public class SZRMBMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnWALLETID;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            private global::System.Data.DataColumn columnSUMCARDNO;
            
            public SZRMBMapDataTable() {
                this.TableName = "SZRMBMap";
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
            
            public global::System.Data.DataColumn WALLETIDColumn {
                get {
                    return this.columnWALLETID;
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
            
            public SZRMBDataSet.SZRMBMapRow NewSZRMBMapRow() {
                return ((SZRMBDataSet.SZRMBMapRow)(this.NewRow()));
            }
            
            public void AddSZRMBMapRow(SZRMBDataSet.SZRMBMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SZRMBDataSet.SZRMBMapDataTable cln = ((SZRMBDataSet.SZRMBMapDataTable)(base.Clone()));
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
                this.columnWALLETID = base.Columns["WALLETID"];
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
                this.columnWALLETID = new global::System.Data.DataColumn("WALLETID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWALLETID);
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
                return new SZRMBMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SZRMBDataSet.SZRMBMapRow);
            }
        }
        
        public class SZRMBRow : global::System.Data.DataRow {
            
            private SZRMBDataSet.SZRMBDataTable tableSZRMB;
            
            internal SZRMBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSZRMB = ((SZRMBDataSet.SZRMBDataTable)(this.Table));
            }
            
            public string WALLETID {
                get {
                    try {
                        return ((string)(this[this.tableSZRMB.WALLETIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMB”中列“WALLETID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMB.WALLETIDColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableSZRMB.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMB”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMB.CHNSNAMEColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableSZRMB.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMB”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMB.AMOUNTColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableSZRMB.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMB”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMB.SUMMARYColumn] = value;
                }
            }

        }
        
        public class SZRMBMapRow : global::System.Data.DataRow {
            
            private SZRMBDataSet.SZRMBMapDataTable tableSZRMBMap;
            
            internal SZRMBMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSZRMBMap = ((SZRMBDataSet.SZRMBMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.COUNTERColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableSZRMBMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.SERNOColumn] = value;
                }
            }
            
            public string WALLETID {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.WALLETIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“WALLETID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.WALLETIDColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.CHNSNAMEColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.AMOUNTColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.SUMMARYColumn] = value;
                }
            }
            
            public string SUMCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableSZRMBMap.SUMCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SZRMBMap”中列“SUMCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSZRMBMap.SUMCARDNOColumn] = value;
                }
            }

        }
    }
}
