namespace Stockpile.CancelCard {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///军保卡销卡：源文件记录(CancelCard)及送银行记录(CancelCardMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelCardDataSet : global::System.Data.DataSet {
        
        private CancelCardDataSet.CancelCardDataTable tableCancelCard;
        
        private CancelCardDataSet.CancelCardMapDataTable tableCancelCardMap;
        
        public CancelCardDataSet() {
            this.DataSetName = "CancelCardDataSet";
            this.tableCancelCard = new CancelCardDataTable();
            base.Tables.Add(this.tableCancelCard);
            this.tableCancelCardMap = new CancelCardMapDataTable();
            base.Tables.Add(this.tableCancelCardMap);
        }
        
        public CancelCardDataSet.CancelCardDataTable CancelCard {
            get {
                return this.tableCancelCard;
            }
        }
        
        public CancelCardDataSet.CancelCardMapDataTable CancelCardMap {
            get {
                return this.tableCancelCardMap;
            }
        }
        
        public class CancelCardDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnLGLDOCNO;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            public CancelCardDataTable() {
                this.TableName = "CancelCard";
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
            
            public global::System.Data.DataColumn LGLDOCNOColumn {
                get {
                    return this.columnLGLDOCNO;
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
                CancelCardDataSet.CancelCardDataTable cln = ((CancelCardDataSet.CancelCardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnCARDNO = base.Columns["CARDNO"];
                this.columnCHNSNAME = base.Columns["CHNSNAME"];
                this.columnLGLDOCNO = base.Columns["LGLDOCNO"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
            }
            
            private void InitClass() {
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCARDNO.Caption = "卡号";
                base.Columns.Add(this.columnCARDNO);
                this.columnCHNSNAME = new global::System.Data.DataColumn("CHNSNAME", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCHNSNAME.Caption = "姓名";
                base.Columns.Add(this.columnCHNSNAME);
                this.columnLGLDOCNO = new global::System.Data.DataColumn("LGLDOCNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLGLDOCNO.Caption = "证件号码";
                base.Columns.Add(this.columnLGLDOCNO);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSUMMARY.Caption = "备注";
                base.Columns.Add(this.columnSUMMARY);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CancelCardRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CancelCardDataSet.CancelCardRow);
            }
        }
        
        public class CancelCardMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnCARDNO;
            
            private global::System.Data.DataColumn columnCHNSNAME;
            
            private global::System.Data.DataColumn columnLGLDOCNO;
            
            private global::System.Data.DataColumn columnSUMCARDNO;
            
            private global::System.Data.DataColumn columnCLOSFLAG;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            public CancelCardMapDataTable() {
                this.TableName = "CancelCardMap";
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
            
            public global::System.Data.DataColumn LGLDOCNOColumn {
                get {
                    return this.columnLGLDOCNO;
                }
            }
            
            public global::System.Data.DataColumn SUMCARDNOColumn {
                get {
                    return this.columnSUMCARDNO;
                }
            }
            
            public global::System.Data.DataColumn CLOSFLAGColumn {
                get {
                    return this.columnCLOSFLAG;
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
            
            public CancelCardDataSet.CancelCardMapRow NewCancelCardMapRow() {
                return ((CancelCardDataSet.CancelCardMapRow)(this.NewRow()));
            }
            
            public void AddCancelCardMapRow(CancelCardDataSet.CancelCardMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CancelCardDataSet.CancelCardMapDataTable cln = ((CancelCardDataSet.CancelCardMapDataTable)(base.Clone()));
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
                this.columnLGLDOCNO = base.Columns["LGLDOCNO"];
                this.columnSUMCARDNO = base.Columns["SUMCARDNO"];
                this.columnCLOSFLAG = base.Columns["CLOSFLAG"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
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
                this.columnLGLDOCNO = new global::System.Data.DataColumn("LGLDOCNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLGLDOCNO);
                this.columnSUMCARDNO = new global::System.Data.DataColumn("SUMCARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMCARDNO);
                this.columnCLOSFLAG = new global::System.Data.DataColumn("CLOSFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLOSFLAG);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMMARY);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CancelCardMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CancelCardDataSet.CancelCardMapRow);
            }
        }
        
        public class CancelCardRow : global::System.Data.DataRow {
            
            private CancelCardDataSet.CancelCardDataTable tableCancelCard;
            
            internal CancelCardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCancelCard = ((CancelCardDataSet.CancelCardDataTable)(this.Table));
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableCancelCard.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCard”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCard.CARDNOColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableCancelCard.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCard”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCard.CHNSNAMEColumn] = value;
                }
            }
            
            public string LGLDOCNO {
                get {
                    try {
                        return ((string)(this[this.tableCancelCard.LGLDOCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCard”中列“LGLDOCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCard.LGLDOCNOColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableCancelCard.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCard”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCard.SUMMARYColumn] = value;
                }
            }

        }
        
        public class CancelCardMapRow : global::System.Data.DataRow {
            
            private CancelCardDataSet.CancelCardMapDataTable tableCancelCardMap;
            
            internal CancelCardMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCancelCardMap = ((CancelCardDataSet.CancelCardMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.COUNTERColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableCancelCardMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.SERNOColumn] = value;
                }
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.CARDNOColumn] = value;
                }
            }
            
            public string CHNSNAME {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.CHNSNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“CHNSNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.CHNSNAMEColumn] = value;
                }
            }
            
            public string LGLDOCNO {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.LGLDOCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“LGLDOCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.LGLDOCNOColumn] = value;
                }
            }
            
            public string SUMCARDNO {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.SUMCARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“SUMCARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.SUMCARDNOColumn] = value;
                }
            }
            
            public string CLOSFLAG {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.CLOSFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“CLOSFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.CLOSFLAGColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableCancelCardMap.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CancelCardMap”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCancelCardMap.SUMMARYColumn] = value;
                }
            }

        }
    }
}
