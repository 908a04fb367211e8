#pragma warning disable 1591

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("InternationalCreditModifyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class InternationalCreditModifyDataSet : global::System.Data.DataSet {
        
        private InternationalCreditModifyDataTable tableInternationalCreditModify;
        
        private InternationalCreditModifyDataDataTable tableInternationalCreditModifyData;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public InternationalCreditModifyDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected InternationalCreditModifyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["InternationalCreditModify"] != null)) {
                    base.Tables.Add(new InternationalCreditModifyDataTable(ds.Tables["InternationalCreditModify"]));
                }
                if ((ds.Tables["InternationalCreditModifyData"] != null)) {
                    base.Tables.Add(new InternationalCreditModifyDataDataTable(ds.Tables["InternationalCreditModifyData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InternationalCreditModifyDataTable InternationalCreditModify {
            get {
                return this.tableInternationalCreditModify;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InternationalCreditModifyDataDataTable InternationalCreditModifyData {
            get {
                return this.tableInternationalCreditModifyData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            InternationalCreditModifyDataSet cln = ((InternationalCreditModifyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["InternationalCreditModify"] != null)) {
                    base.Tables.Add(new InternationalCreditModifyDataTable(ds.Tables["InternationalCreditModify"]));
                }
                if ((ds.Tables["InternationalCreditModifyData"] != null)) {
                    base.Tables.Add(new InternationalCreditModifyDataDataTable(ds.Tables["InternationalCreditModifyData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableInternationalCreditModify = ((InternationalCreditModifyDataTable)(base.Tables["InternationalCreditModify"]));
            if ((initTable == true)) {
                if ((this.tableInternationalCreditModify != null)) {
                    this.tableInternationalCreditModify.InitVars();
                }
            }
            this.tableInternationalCreditModifyData = ((InternationalCreditModifyDataDataTable)(base.Tables["InternationalCreditModifyData"]));
            if ((initTable == true)) {
                if ((this.tableInternationalCreditModifyData != null)) {
                    this.tableInternationalCreditModifyData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "InternationalCreditModifyDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/InternationalCreditModifyDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableInternationalCreditModify = new InternationalCreditModifyDataTable();
            base.Tables.Add(this.tableInternationalCreditModify);
            this.tableInternationalCreditModifyData = new InternationalCreditModifyDataDataTable();
            base.Tables.Add(this.tableInternationalCreditModifyData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeInternationalCreditModify() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeInternationalCreditModifyData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            InternationalCreditModifyDataSet ds = new InternationalCreditModifyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        public delegate void InternationalCreditModifyRowChangeEventHandler(object sender, InternationalCreditModifyRowChangeEvent e);
        
        public delegate void InternationalCreditModifyDataRowChangeEventHandler(object sender, InternationalCreditModifyDataRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InternationalCreditModifyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;
            
            private global::System.Data.DataColumn columnEDATE;
            
            private global::System.Data.DataColumn columnCREDITNO;
            
            private global::System.Data.DataColumn columnANAME;
            
            private global::System.Data.DataColumn columnSCBRA;
            
            private global::System.Data.DataColumn columnBACCOUNT;
            
            private global::System.Data.DataColumn columnBNAME;
            
            private global::System.Data.DataColumn columnCURCODE;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnCCURCODE;
            
            private global::System.Data.DataColumn columnCAMOUNT;
            
            private global::System.Data.DataColumn columnCLDATE;
            
            private global::System.Data.DataColumn columnCMDATE;
            
            private global::System.Data.DataColumn columnDESC;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataTable() {
                this.TableName = "InternationalCreditModify";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal InternationalCreditModifyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected InternationalCreditModifyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DSZLNOColumn {
                get {
                    return this.columnDSZLNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CORPNOColumn {
                get {
                    return this.columnCORPNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EDATEColumn {
                get {
                    return this.columnEDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CREDITNOColumn {
                get {
                    return this.columnCREDITNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ANAMEColumn {
                get {
                    return this.columnANAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SCBRAColumn {
                get {
                    return this.columnSCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BACCOUNTColumn {
                get {
                    return this.columnBACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BNAMEColumn {
                get {
                    return this.columnBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CURCODEColumn {
                get {
                    return this.columnCURCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CCURCODEColumn {
                get {
                    return this.columnCCURCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CAMOUNTColumn {
                get {
                    return this.columnCAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLDATEColumn {
                get {
                    return this.columnCLDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CMDATEColumn {
                get {
                    return this.columnCMDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DESCColumn {
                get {
                    return this.columnDESC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyRow this[int index] {
                get {
                    return ((InternationalCreditModifyRow)(this.Rows[index]));
                }
            }
            
            public event InternationalCreditModifyRowChangeEventHandler InternationalCreditModifyRowChanging;
            
            public event InternationalCreditModifyRowChangeEventHandler InternationalCreditModifyRowChanged;
            
            public event InternationalCreditModifyRowChangeEventHandler InternationalCreditModifyRowDeleting;
            
            public event InternationalCreditModifyRowChangeEventHandler InternationalCreditModifyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddInternationalCreditModifyRow(InternationalCreditModifyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyRow AddInternationalCreditModifyRow(string DSZLNO, string CORPNO, string EDATE, string CREDITNO, string ANAME, string SCBRA, string BACCOUNT, string BNAME, string CURCODE, string AMOUNT, string CCURCODE, string CAMOUNT, string CLDATE, string CMDATE, string DESC) {
                InternationalCreditModifyRow rowInternationalCreditModifyRow = ((InternationalCreditModifyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        EDATE,
                        CREDITNO,
                        ANAME,
                        SCBRA,
                        BACCOUNT,
                        BNAME,
                        CURCODE,
                        AMOUNT,
                        CCURCODE,
                        CAMOUNT,
                        CLDATE,
                        CMDATE,
                        DESC};
                rowInternationalCreditModifyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInternationalCreditModifyRow);
                return rowInternationalCreditModifyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                InternationalCreditModifyDataTable cln = ((InternationalCreditModifyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditModifyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnEDATE = base.Columns["EDATE"];
                this.columnCREDITNO = base.Columns["CREDITNO"];
                this.columnANAME = base.Columns["ANAME"];
                this.columnSCBRA = base.Columns["SCBRA"];
                this.columnBACCOUNT = base.Columns["BACCOUNT"];
                this.columnBNAME = base.Columns["BNAME"];
                this.columnCURCODE = base.Columns["CURCODE"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnCCURCODE = base.Columns["CCURCODE"];
                this.columnCAMOUNT = base.Columns["CAMOUNT"];
                this.columnCLDATE = base.Columns["CLDATE"];
                this.columnCMDATE = base.Columns["CMDATE"];
                this.columnDESC = base.Columns["DESC"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnEDATE = new global::System.Data.DataColumn("EDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDATE);
                this.columnCREDITNO = new global::System.Data.DataColumn("CREDITNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREDITNO);
                this.columnANAME = new global::System.Data.DataColumn("ANAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANAME);
                this.columnSCBRA = new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCBRA);
                this.columnBACCOUNT = new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBACCOUNT);
                this.columnBNAME = new global::System.Data.DataColumn("BNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBNAME);
                this.columnCURCODE = new global::System.Data.DataColumn("CURCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURCODE);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnCCURCODE = new global::System.Data.DataColumn("CCURCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCURCODE);
                this.columnCAMOUNT = new global::System.Data.DataColumn("CAMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAMOUNT);
                this.columnCLDATE = new global::System.Data.DataColumn("CLDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLDATE);
                this.columnCMDATE = new global::System.Data.DataColumn("CMDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMDATE);
                this.columnDESC = new global::System.Data.DataColumn("DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESC);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyRow NewInternationalCreditModifyRow() {
                return ((InternationalCreditModifyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditModifyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditModifyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InternationalCreditModifyRowChanged != null)) {
                    this.InternationalCreditModifyRowChanged(this, new InternationalCreditModifyRowChangeEvent(((InternationalCreditModifyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InternationalCreditModifyRowChanging != null)) {
                    this.InternationalCreditModifyRowChanging(this, new InternationalCreditModifyRowChangeEvent(((InternationalCreditModifyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InternationalCreditModifyRowDeleted != null)) {
                    this.InternationalCreditModifyRowDeleted(this, new InternationalCreditModifyRowChangeEvent(((InternationalCreditModifyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InternationalCreditModifyRowDeleting != null)) {
                    this.InternationalCreditModifyRowDeleting(this, new InternationalCreditModifyRowChangeEvent(((InternationalCreditModifyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveInternationalCreditModifyRow(InternationalCreditModifyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InternationalCreditModifyDataSet ds = new InternationalCreditModifyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "InternationalCreditModifyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InternationalCreditModifyDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;
            
            private global::System.Data.DataColumn columnEDATE;
            
            private global::System.Data.DataColumn columnCREDITNO;
            
            private global::System.Data.DataColumn columnANAME;
            
            private global::System.Data.DataColumn columnSCBRA;
            
            private global::System.Data.DataColumn columnBACCOUNT;
            
            private global::System.Data.DataColumn columnBNAME;
            
            private global::System.Data.DataColumn columnCURCODE;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnCCURCODE;
            
            private global::System.Data.DataColumn columnCAMOUNT;
            
            private global::System.Data.DataColumn columnCLDATE;
            
            private global::System.Data.DataColumn columnCMDATE;
            
            private global::System.Data.DataColumn columnDESC;
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataDataTable() {
                this.TableName = "InternationalCreditModifyData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal InternationalCreditModifyDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected InternationalCreditModifyDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DSZLNOColumn {
                get {
                    return this.columnDSZLNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CORPNOColumn {
                get {
                    return this.columnCORPNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EDATEColumn {
                get {
                    return this.columnEDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CREDITNOColumn {
                get {
                    return this.columnCREDITNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ANAMEColumn {
                get {
                    return this.columnANAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SCBRAColumn {
                get {
                    return this.columnSCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BACCOUNTColumn {
                get {
                    return this.columnBACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BNAMEColumn {
                get {
                    return this.columnBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CURCODEColumn {
                get {
                    return this.columnCURCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CCURCODEColumn {
                get {
                    return this.columnCCURCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CAMOUNTColumn {
                get {
                    return this.columnCAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLDATEColumn {
                get {
                    return this.columnCLDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CMDATEColumn {
                get {
                    return this.columnCMDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DESCColumn {
                get {
                    return this.columnDESC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RECORDFColumn {
                get {
                    return this.columnRECORDF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn COUNTERColumn {
                get {
                    return this.columnCOUNTER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataRow this[int index] {
                get {
                    return ((InternationalCreditModifyDataRow)(this.Rows[index]));
                }
            }
            
            public event InternationalCreditModifyDataRowChangeEventHandler InternationalCreditModifyDataRowChanging;
            
            public event InternationalCreditModifyDataRowChangeEventHandler InternationalCreditModifyDataRowChanged;
            
            public event InternationalCreditModifyDataRowChangeEventHandler InternationalCreditModifyDataRowDeleting;
            
            public event InternationalCreditModifyDataRowChangeEventHandler InternationalCreditModifyDataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddInternationalCreditModifyDataRow(InternationalCreditModifyDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataRow AddInternationalCreditModifyDataRow(string DSZLNO, string CORPNO, string EDATE, string CREDITNO, string ANAME, string SCBRA, string BACCOUNT, string BNAME, string CURCODE, string AMOUNT, string CCURCODE, string CAMOUNT, string CLDATE, string CMDATE, string DESC, string RECORDF, string COUNTER) {
                InternationalCreditModifyDataRow rowInternationalCreditModifyDataRow = ((InternationalCreditModifyDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        EDATE,
                        CREDITNO,
                        ANAME,
                        SCBRA,
                        BACCOUNT,
                        BNAME,
                        CURCODE,
                        AMOUNT,
                        CCURCODE,
                        CAMOUNT,
                        CLDATE,
                        CMDATE,
                        DESC,
                        RECORDF,
                        COUNTER};
                rowInternationalCreditModifyDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInternationalCreditModifyDataRow);
                return rowInternationalCreditModifyDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                InternationalCreditModifyDataDataTable cln = ((InternationalCreditModifyDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InternationalCreditModifyDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnEDATE = base.Columns["EDATE"];
                this.columnCREDITNO = base.Columns["CREDITNO"];
                this.columnANAME = base.Columns["ANAME"];
                this.columnSCBRA = base.Columns["SCBRA"];
                this.columnBACCOUNT = base.Columns["BACCOUNT"];
                this.columnBNAME = base.Columns["BNAME"];
                this.columnCURCODE = base.Columns["CURCODE"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnCCURCODE = base.Columns["CCURCODE"];
                this.columnCAMOUNT = base.Columns["CAMOUNT"];
                this.columnCLDATE = base.Columns["CLDATE"];
                this.columnCMDATE = base.Columns["CMDATE"];
                this.columnDESC = base.Columns["DESC"];
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnEDATE = new global::System.Data.DataColumn("EDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDATE);
                this.columnCREDITNO = new global::System.Data.DataColumn("CREDITNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREDITNO);
                this.columnANAME = new global::System.Data.DataColumn("ANAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANAME);
                this.columnSCBRA = new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCBRA);
                this.columnBACCOUNT = new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBACCOUNT);
                this.columnBNAME = new global::System.Data.DataColumn("BNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBNAME);
                this.columnCURCODE = new global::System.Data.DataColumn("CURCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURCODE);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnCCURCODE = new global::System.Data.DataColumn("CCURCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCURCODE);
                this.columnCAMOUNT = new global::System.Data.DataColumn("CAMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAMOUNT);
                this.columnCLDATE = new global::System.Data.DataColumn("CLDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLDATE);
                this.columnCMDATE = new global::System.Data.DataColumn("CMDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMDATE);
                this.columnDESC = new global::System.Data.DataColumn("DESC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESC);
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnRECORDF.Caption = "Column18";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataRow NewInternationalCreditModifyDataRow() {
                return ((InternationalCreditModifyDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InternationalCreditModifyDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(InternationalCreditModifyDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InternationalCreditModifyDataRowChanged != null)) {
                    this.InternationalCreditModifyDataRowChanged(this, new InternationalCreditModifyDataRowChangeEvent(((InternationalCreditModifyDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InternationalCreditModifyDataRowChanging != null)) {
                    this.InternationalCreditModifyDataRowChanging(this, new InternationalCreditModifyDataRowChangeEvent(((InternationalCreditModifyDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InternationalCreditModifyDataRowDeleted != null)) {
                    this.InternationalCreditModifyDataRowDeleted(this, new InternationalCreditModifyDataRowChangeEvent(((InternationalCreditModifyDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InternationalCreditModifyDataRowDeleting != null)) {
                    this.InternationalCreditModifyDataRowDeleting(this, new InternationalCreditModifyDataRowChangeEvent(((InternationalCreditModifyDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveInternationalCreditModifyDataRow(InternationalCreditModifyDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                InternationalCreditModifyDataSet ds = new InternationalCreditModifyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "InternationalCreditModifyDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InternationalCreditModifyRow : global::System.Data.DataRow {
            
            private InternationalCreditModifyDataTable tableInternationalCreditModify;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal InternationalCreditModifyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInternationalCreditModify = ((InternationalCreditModifyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.EDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“EDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.EDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CREDITNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CREDITNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CREDITNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CREDITNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ANAME {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.ANAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“ANAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.ANAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SCBRA {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.SCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.SCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.BACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.BACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BNAME {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.BNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“BNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.BNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CURCODE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CURCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CURCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CCURCODE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CCURCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CCURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CCURCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CAMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CAMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CAMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CLDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CLDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CLDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CMDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.CMDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“CMDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.CMDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DESC {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModify.DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModify”中列“DESC”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModify.DESCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableInternationalCreditModify.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDSZLNONull() {
                this[this.tableInternationalCreditModify.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableInternationalCreditModify.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCORPNONull() {
                this[this.tableInternationalCreditModify.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEDATENull() {
                return this.IsNull(this.tableInternationalCreditModify.EDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEDATENull() {
                this[this.tableInternationalCreditModify.EDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCREDITNONull() {
                return this.IsNull(this.tableInternationalCreditModify.CREDITNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCREDITNONull() {
                this[this.tableInternationalCreditModify.CREDITNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsANAMENull() {
                return this.IsNull(this.tableInternationalCreditModify.ANAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetANAMENull() {
                this[this.tableInternationalCreditModify.ANAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSCBRANull() {
                return this.IsNull(this.tableInternationalCreditModify.SCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSCBRANull() {
                this[this.tableInternationalCreditModify.SCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBACCOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModify.BACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBACCOUNTNull() {
                this[this.tableInternationalCreditModify.BACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBNAMENull() {
                return this.IsNull(this.tableInternationalCreditModify.BNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBNAMENull() {
                this[this.tableInternationalCreditModify.BNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCURCODENull() {
                return this.IsNull(this.tableInternationalCreditModify.CURCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCURCODENull() {
                this[this.tableInternationalCreditModify.CURCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModify.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAMOUNTNull() {
                this[this.tableInternationalCreditModify.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCCURCODENull() {
                return this.IsNull(this.tableInternationalCreditModify.CCURCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCCURCODENull() {
                this[this.tableInternationalCreditModify.CCURCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCAMOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModify.CAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCAMOUNTNull() {
                this[this.tableInternationalCreditModify.CAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCLDATENull() {
                return this.IsNull(this.tableInternationalCreditModify.CLDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCLDATENull() {
                this[this.tableInternationalCreditModify.CLDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCMDATENull() {
                return this.IsNull(this.tableInternationalCreditModify.CMDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCMDATENull() {
                this[this.tableInternationalCreditModify.CMDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDESCNull() {
                return this.IsNull(this.tableInternationalCreditModify.DESCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDESCNull() {
                this[this.tableInternationalCreditModify.DESCColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InternationalCreditModifyDataRow : global::System.Data.DataRow {
            
            private InternationalCreditModifyDataDataTable tableInternationalCreditModifyData;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal InternationalCreditModifyDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInternationalCreditModifyData = ((InternationalCreditModifyDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.EDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“EDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.EDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CREDITNO {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CREDITNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CREDITNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CREDITNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ANAME {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.ANAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“ANAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.ANAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SCBRA {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.SCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.SCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.BACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.BACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BNAME {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.BNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“BNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.BNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CURCODE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CURCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CURCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CCURCODE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CCURCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CCURCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CCURCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CAMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CAMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CAMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CLDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CLDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CLDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CMDATE {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.CMDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“CMDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.CMDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DESC {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.DESCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“DESC”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.DESCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.RECORDFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableInternationalCreditModifyData.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“InternationalCreditModifyData”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableInternationalCreditModifyData.COUNTERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableInternationalCreditModifyData.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDSZLNONull() {
                this[this.tableInternationalCreditModifyData.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCORPNONull() {
                this[this.tableInternationalCreditModifyData.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEDATENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.EDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEDATENull() {
                this[this.tableInternationalCreditModifyData.EDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCREDITNONull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CREDITNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCREDITNONull() {
                this[this.tableInternationalCreditModifyData.CREDITNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsANAMENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.ANAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetANAMENull() {
                this[this.tableInternationalCreditModifyData.ANAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSCBRANull() {
                return this.IsNull(this.tableInternationalCreditModifyData.SCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSCBRANull() {
                this[this.tableInternationalCreditModifyData.SCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBACCOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.BACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBACCOUNTNull() {
                this[this.tableInternationalCreditModifyData.BACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBNAMENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.BNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBNAMENull() {
                this[this.tableInternationalCreditModifyData.BNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCURCODENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CURCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCURCODENull() {
                this[this.tableInternationalCreditModifyData.CURCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAMOUNTNull() {
                this[this.tableInternationalCreditModifyData.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCCURCODENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CCURCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCCURCODENull() {
                this[this.tableInternationalCreditModifyData.CCURCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCAMOUNTNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCAMOUNTNull() {
                this[this.tableInternationalCreditModifyData.CAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCLDATENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CLDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCLDATENull() {
                this[this.tableInternationalCreditModifyData.CLDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCMDATENull() {
                return this.IsNull(this.tableInternationalCreditModifyData.CMDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCMDATENull() {
                this[this.tableInternationalCreditModifyData.CMDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDESCNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.DESCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDESCNull() {
                this[this.tableInternationalCreditModifyData.DESCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRECORDFNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.RECORDFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetRECORDFNull() {
                this[this.tableInternationalCreditModifyData.RECORDFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCOUNTERNull() {
                return this.IsNull(this.tableInternationalCreditModifyData.COUNTERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCOUNTERNull() {
                this[this.tableInternationalCreditModifyData.COUNTERColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InternationalCreditModifyRowChangeEvent : global::System.EventArgs {
            
            private InternationalCreditModifyRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyRowChangeEvent(InternationalCreditModifyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InternationalCreditModifyDataRowChangeEvent : global::System.EventArgs {
            
            private InternationalCreditModifyDataRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataRowChangeEvent(InternationalCreditModifyDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public InternationalCreditModifyDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
