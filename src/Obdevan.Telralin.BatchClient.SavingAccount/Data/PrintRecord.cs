namespace Obdevan.Telralin.BatchClient.SavingAccount.Data {
    
    
    /// <summary>
    ///表示类型化数据集。
    /// 储蓄批量开户转换的错误明细：出错的行号及错误原因（ResultForm显示并保存）。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrintRecord")]
    public class PrintRecord : global::System.Data.DataSet {
        
        private ResultDataTable tableResult;
        
        public PrintRecord() {
            this.DataSetName = "PrintRecord";
            this.tableResult = new ResultDataTable();
            base.Tables.Add(this.tableResult);
        }
        
        public ResultDataTable Result {
            get {
                return this.tableResult;
            }
        }
        
        public class ResultDataTable : global::System.Data.DataTable {
            
            public ResultDataTable() {
                this.TableName = "Result";
                this.Columns.Add("line", typeof(int)).Caption = "行号";
                this.Columns.Add("message", typeof(string)).Caption = "错误原因";
            }
            
            public void AddResultRow(int line, string message) {
                this.Rows.Add(line, message);
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResultDataTable();
            }
        }
    }
}
