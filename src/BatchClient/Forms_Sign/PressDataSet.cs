namespace BatchClient.Forms_Sign {
    
    
    /// <summary>
    ///表示类型化数据集。
    /// The file list of the batch compress window: whether the row is checked, its number, the
    /// source file, the result text and the archive written. Written by hand with only the
    /// members the code uses.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PressDataSet")]
    public class PressDataSet : global::System.Data.DataSet {
        
        private PressInfoDataTable tablePressInfo;
        
        public PressDataSet() {
            this.BeginInit();
            this.DataSetName = "PressDataSet";
            this.tablePressInfo = new PressInfoDataTable();
            base.Tables.Add(this.tablePressInfo);
            this.EndInit();
        }
        
        public PressInfoDataTable PressInfo {
            get {
                return this.tablePressInfo;
            }
        }
        
        public class PressInfoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCheckState;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSource;
            
            private global::System.Data.DataColumn columnResult;
            
            private global::System.Data.DataColumn columnDestiny;
            
            public PressInfoDataTable() {
                this.TableName = "PressInfo";
                this.columnCheckState = this.Columns.Add("CheckState", typeof(bool));
                this.columnId = this.Columns.Add("Id", typeof(int));
                this.columnSource = this.Columns.Add("Source", typeof(string));
                this.columnResult = this.Columns.Add("Result", typeof(string));
                this.columnDestiny = this.Columns.Add("Destiny", typeof(string));
            }
            
            internal global::System.Data.DataColumn CheckStateColumn {
                get {
                    return this.columnCheckState;
                }
            }
            
            internal global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            internal global::System.Data.DataColumn SourceColumn {
                get {
                    return this.columnSource;
                }
            }
            
            internal global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            internal global::System.Data.DataColumn DestinyColumn {
                get {
                    return this.columnDestiny;
                }
            }
            
            public PressInfoRow NewPressInfoRow() {
                return ((PressInfoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PressInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PressInfoRow);
            }
        }
        
        public class PressInfoRow : global::System.Data.DataRow {
            
            private PressInfoDataTable tablePressInfo;
            
            internal PressInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePressInfo = ((PressInfoDataTable)(this.Table));
            }
            
            public bool CheckState {
                get {
                    return ((bool)(this[this.tablePressInfo.CheckStateColumn]));
                }
                set {
                    this[this.tablePressInfo.CheckStateColumn] = value;
                }
            }
            
            public int Id {
                get {
                    return ((int)(this[this.tablePressInfo.IdColumn]));
                }
                set {
                    this[this.tablePressInfo.IdColumn] = value;
                }
            }
            
            public string Source {
                get {
                    return ((string)(this[this.tablePressInfo.SourceColumn]));
                }
                set {
                    this[this.tablePressInfo.SourceColumn] = value;
                }
            }
            
            public string Result {
                get {
                    return ((string)(this[this.tablePressInfo.ResultColumn]));
                }
                set {
                    this[this.tablePressInfo.ResultColumn] = value;
                }
            }
            
            public string Destiny {
                get {
                    return ((string)(this[this.tablePressInfo.DestinyColumn]));
                }
                set {
                    this[this.tablePressInfo.DestinyColumn] = value;
                }
            }
        }
    }
}
