namespace BatchClient.Forms_Sign {
    
    
    /// <summary>
    ///表示类型化数据集。
    /// Rows of the fee-based send and return lists, their totals, and the error list of a
    /// transfer or customer import. Written by hand with only the tables and members the code
    /// uses.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintRecord")]
    public class PrintRecord : global::System.Data.DataSet {
        
        private SendInfoDataTable tableSendInfo;
        
        private ReturnInfoDataTable tableReturnInfo;
        
        private SumDataTable tableSum;
        
        private ResultDataTable tableResult;
        
        public PrintRecord() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public SendInfoDataTable SendInfo {
            get {
                return this.tableSendInfo;
            }
        }
        
        public ReturnInfoDataTable ReturnInfo {
            get {
                return this.tableReturnInfo;
            }
        }
        
        public SumDataTable Sum {
            get {
                return this.tableSum;
            }
        }
        
        public ResultDataTable Result {
            get {
                return this.tableResult;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "PrintRecord";
            this.tableSendInfo = new SendInfoDataTable();
            base.Tables.Add(this.tableSendInfo);
            this.tableReturnInfo = new ReturnInfoDataTable();
            base.Tables.Add(this.tableReturnInfo);
            this.tableSum = new SumDataTable();
            base.Tables.Add(this.tableSum);
            this.tableResult = new ResultDataTable();
            base.Tables.Add(this.tableResult);
        }
        
        /// <summary>
        /// One detail record of a send file: serial number, amount in yuan, account, bank flag
        /// text and name.
        /// </summary>
        public class SendInfoDataTable : global::System.Data.DataTable {
            
            public SendInfoDataTable() {
                this.TableName = "SendInfo";
                this.Columns.Add("serial", typeof(int));
                this.Columns.Add("amt", typeof(decimal));
                this.Columns.Add("accno", typeof(string));
                this.Columns.Add("bankf", typeof(string));
                this.Columns.Add("name", typeof(string));
            }
        }
        
        /// <summary>
        /// One detail record of a return file: the amounts are in fen as the file holds them;
        /// dflag is the status text, dflag1 the raw status.
        /// </summary>
        public class ReturnInfoDataTable : global::System.Data.DataTable {
            
            public ReturnInfoDataTable() {
                this.TableName = "ReturnInfo";
                this.Columns.Add("serial", typeof(int));
                this.Columns.Add("accno", typeof(string));
                this.Columns.Add("name", typeof(string));
                this.Columns.Add("bankf", typeof(string));
                this.Columns.Add("mamt", typeof(ulong));
                this.Columns.Add("samt", typeof(ulong));
                this.Columns.Add("cdate", typeof(string));
                this.Columns.Add("dflag", typeof(string));
                this.Columns.Add("dflag1", typeof(string));
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        }
        
        /// <summary>
        /// Count and amount per bank group of a printed list.
        /// </summary>
        public class SumDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnCount;
            
            private global::System.Data.DataColumn columnAmount;
            
            public SumDataTable() {
                this.TableName = "Sum";
                this.columnName = this.Columns.Add("Name", typeof(string));
                this.columnCount = this.Columns.Add("Count", typeof(ulong));
                this.columnAmount = this.Columns.Add("Amount", typeof(decimal));
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            internal global::System.Data.DataColumn CountColumn {
                get {
                    return this.columnCount;
                }
            }
            
            internal global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            public SumRow NewSumRow() {
                return ((SumRow)(this.NewRow()));
            }
            
            public void AddSumRow(SumRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SumRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SumRow);
            }
        }
        
        /// <summary>
        /// One error of a transfer or import: [0] line number, [1] name, [2] message.
        /// </summary>
        public class ResultDataTable : global::System.Data.DataTable {
            
            public ResultDataTable() {
                this.TableName = "Result";
                this.Columns.Add("line", typeof(int)).Caption = "行号";
                this.Columns.Add("name", typeof(string)).Caption = "姓名";
                this.Columns.Add("message", typeof(string)).Caption = "错误原因";
            }
        }
        
        public class SumRow : global::System.Data.DataRow {
            
            private SumDataTable tableSum;
            
            internal SumRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSum = ((SumDataTable)(this.Table));
            }
            
            public string Name {
                get {
                    return ((string)(this[this.tableSum.NameColumn]));
                }
                set {
                    this[this.tableSum.NameColumn] = value;
                }
            }
            
            public ulong Count {
                get {
                    return ((ulong)(this[this.tableSum.CountColumn]));
                }
                set {
                    this[this.tableSum.CountColumn] = value;
                }
            }
            
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableSum.AmountColumn]));
                }
                set {
                    this[this.tableSum.AmountColumn] = value;
                }
            }
        }
    }
}
