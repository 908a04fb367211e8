namespace Obdevan.Telralin.BatchClient.GobalCashManagement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///导入检查的错误明细：出错的行号及错误原因（ResultForm显示并保存）
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GobalVariable : global::System.Data.DataSet {
        
        private GobalVariable.ErrorDataTable tableError;
        
        public GobalVariable() {
            this.DataSetName = "GobalVariable";
            this.tableError = new ErrorDataTable();
            base.Tables.Add(this.tableError);
        }
        
        public GobalVariable.ErrorDataTable Error {
            get {
                return this.tableError;
            }
        }
        
        public class ErrorDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnLine;
            
            private global::System.Data.DataColumn columnError;
            
            public ErrorDataTable() {
                this.TableName = "Error";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn LineColumn {
                get {
                    return this.columnLine;
                }
            }
            
            public global::System.Data.DataColumn ErrorColumn {
                get {
                    return this.columnError;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public GobalVariable.ErrorRow AddErrorRow(int Line, string Error) {
                GobalVariable.ErrorRow rowErrorRow = ((GobalVariable.ErrorRow)(this.NewRow()));
                rowErrorRow.ItemArray = new object[] {
                        Line,
                        Error};
                this.Rows.Add(rowErrorRow);
                return rowErrorRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                GobalVariable.ErrorDataTable cln = ((GobalVariable.ErrorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType())));
            }
            
            internal void InitVars() {
                this.columnLine = base.Columns["Line"];
                this.columnError = base.Columns["Error"];
            }
            
            private void InitClass() {
                this.columnLine = new global::System.Data.DataColumn("Line", typeof(int), null, global::System.Data.MappingType.Element);
                this.columnLine.Caption = "行号";
                base.Columns.Add(this.columnLine);
                this.columnError = new global::System.Data.DataColumn("Error", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnError.Caption = "错误原因";
                base.Columns.Add(this.columnError);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ErrorRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(GobalVariable.ErrorRow);
            }
        }
        
        public class ErrorRow : global::System.Data.DataRow {
            
            private GobalVariable.ErrorDataTable tableError;
            
            internal ErrorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableError = ((GobalVariable.ErrorDataTable)(this.Table));
            }
            
            public int Line {
                get {
                    try {
                        return ((int)(this[this.tableError.LineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Error”中列“Line”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableError.LineColumn] = value;
                }
            }
            
            public string Error {
                get {
                    try {
                        return ((string)(this[this.tableError.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“Error”中列“Error”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableError.ErrorColumn] = value;
                }
            }
        }
    }
}
