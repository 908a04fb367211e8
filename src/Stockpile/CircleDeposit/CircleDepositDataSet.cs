namespace Stockpile.CircleDeposit {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///批量圈存：源文件记录(CircleDeposit)及送银行记录(CircleDepositMap)
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CircleDepositDataSet : global::System.Data.DataSet {
        
        private CircleDepositDataSet.CircleDepositDataTable tableCircleDeposit;
        
        private CircleDepositDataSet.CircleDepositMapDataTable tableCircleDepositMap;
        
        public CircleDepositDataSet() {
            this.DataSetName = "CircleDepositDataSet";
            this.tableCircleDeposit = new CircleDepositDataTable();
            base.Tables.Add(this.tableCircleDeposit);
            this.tableCircleDepositMap = new CircleDepositMapDataTable();
            base.Tables.Add(this.tableCircleDepositMap);
        }
        
        public CircleDepositDataSet.CircleDepositDataTable CircleDeposit {
            get {
                return this.tableCircleDeposit;
            }
        }
        
        public CircleDepositDataSet.CircleDepositMapDataTable CircleDepositMap {
            get {
                return this.tableCircleDepositMap;
            }
        }
        
        public class CircleDepositDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnACCNO;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSERIALNO;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            public CircleDepositDataTable() {
                this.TableName = "CircleDeposit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ACCNOColumn {
                get {
                    return this.columnACCNO;
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            public global::System.Data.DataColumn SERIALNOColumn {
                get {
                    return this.columnSERIALNO;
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
                CircleDepositDataSet.CircleDepositDataTable cln = ((CircleDepositDataSet.CircleDepositDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnACCNO = base.Columns["ACCNO"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSERIALNO = base.Columns["SERIALNO"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
            }
            
            private void InitClass() {
                this.columnACCNO = new global::System.Data.DataColumn("ACCNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnACCNO.Caption = "账号/卡号";
                base.Columns.Add(this.columnACCNO);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAMOUNT.Caption = "金额";
                base.Columns.Add(this.columnAMOUNT);
                this.columnSERIALNO = new global::System.Data.DataColumn("SERIALNO", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSERIALNO.Caption = "电子现金登记簿当前明细序号";
                base.Columns.Add(this.columnSERIALNO);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSUMMARY.Caption = "摘要";
                base.Columns.Add(this.columnSUMMARY);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CircleDepositRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CircleDepositDataSet.CircleDepositRow);
            }
        }
        
        public class CircleDepositMapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            private global::System.Data.DataColumn columnSERNO;
            
            private global::System.Data.DataColumn columnACCNO;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnSERIALNO;
            
            private global::System.Data.DataColumn columnSUMMARY;
            
            private global::System.Data.DataColumn columnCARDNO;
            
            public CircleDepositMapDataTable() {
                this.TableName = "CircleDepositMap";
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
            
            public global::System.Data.DataColumn ACCNOColumn {
                get {
                    return this.columnACCNO;
                }
            }
            
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            public global::System.Data.DataColumn SERIALNOColumn {
                get {
                    return this.columnSERIALNO;
                }
            }
            
            public global::System.Data.DataColumn SUMMARYColumn {
                get {
                    return this.columnSUMMARY;
                }
            }
            
            public global::System.Data.DataColumn CARDNOColumn {
                get {
                    return this.columnCARDNO;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CircleDepositDataSet.CircleDepositMapRow NewCircleDepositMapRow() {
                return ((CircleDepositDataSet.CircleDepositMapRow)(this.NewRow()));
            }
            
            public void AddCircleDepositMapRow(CircleDepositDataSet.CircleDepositMapRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CircleDepositDataSet.CircleDepositMapDataTable cln = ((CircleDepositDataSet.CircleDepositMapDataTable)(base.Clone()));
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
                this.columnACCNO = base.Columns["ACCNO"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnSERIALNO = base.Columns["SERIALNO"];
                this.columnSUMMARY = base.Columns["SUMMARY"];
                this.columnCARDNO = base.Columns["CARDNO"];
            }
            
            private void InitClass() {
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnSERNO = new global::System.Data.DataColumn("SERNO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERNO);
                this.columnACCNO = new global::System.Data.DataColumn("ACCNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCNO);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnSERIALNO = new global::System.Data.DataColumn("SERIALNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERIALNO);
                this.columnSUMMARY = new global::System.Data.DataColumn("SUMMARY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUMMARY);
                this.columnCARDNO = new global::System.Data.DataColumn("CARDNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARDNO);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CircleDepositMapRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CircleDepositDataSet.CircleDepositMapRow);
            }
        }
        
        public class CircleDepositRow : global::System.Data.DataRow {
            
            private CircleDepositDataSet.CircleDepositDataTable tableCircleDeposit;
            
            internal CircleDepositRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCircleDeposit = ((CircleDepositDataSet.CircleDepositDataTable)(this.Table));
            }
            
            public string ACCNO {
                get {
                    try {
                        return ((string)(this[this.tableCircleDeposit.ACCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDeposit”中列“ACCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDeposit.ACCNOColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableCircleDeposit.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDeposit”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDeposit.AMOUNTColumn] = value;
                }
            }
            
            public string SERIALNO {
                get {
                    try {
                        return ((string)(this[this.tableCircleDeposit.SERIALNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDeposit”中列“SERIALNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDeposit.SERIALNOColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableCircleDeposit.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDeposit”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDeposit.SUMMARYColumn] = value;
                }
            }

        }
        
        public class CircleDepositMapRow : global::System.Data.DataRow {
            
            private CircleDepositDataSet.CircleDepositMapDataTable tableCircleDepositMap;
            
            internal CircleDepositMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCircleDepositMap = ((CircleDepositDataSet.CircleDepositMapDataTable)(this.Table));
            }
            
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.RECORDFColumn] = value;
                }
            }
            
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.COUNTERColumn] = value;
                }
            }
            
            public int SERNO {
                get {
                    try {
                        return ((int)(this[this.tableCircleDepositMap.SERNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“SERNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.SERNOColumn] = value;
                }
            }
            
            public string ACCNO {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.ACCNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“ACCNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.ACCNOColumn] = value;
                }
            }
            
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.AMOUNTColumn] = value;
                }
            }
            
            public string SERIALNO {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.SERIALNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“SERIALNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.SERIALNOColumn] = value;
                }
            }
            
            public string SUMMARY {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“SUMMARY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.SUMMARYColumn] = value;
                }
            }
            
            public string CARDNO {
                get {
                    try {
                        return ((string)(this[this.tableCircleDepositMap.CARDNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CircleDepositMap”中列“CARDNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCircleDepositMap.CARDNOColumn] = value;
                }
            }

        }
    }
}
