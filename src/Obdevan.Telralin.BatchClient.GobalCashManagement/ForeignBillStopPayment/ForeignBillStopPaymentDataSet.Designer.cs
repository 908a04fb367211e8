#pragma warning disable 1591

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ForeignBillStopPaymentDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class ForeignBillStopPaymentDataSet : global::System.Data.DataSet {
        
        private ForeignBillStopPaymentDataTable tableForeignBillStopPayment;
        
        private ForeignBillStopPaymentDataDataTable tableForeignBillStopPaymentData;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ForeignBillStopPaymentDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ForeignBillStopPaymentDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["ForeignBillStopPayment"] != null)) {
                    base.Tables.Add(new ForeignBillStopPaymentDataTable(ds.Tables["ForeignBillStopPayment"]));
                }
                if ((ds.Tables["ForeignBillStopPaymentData"] != null)) {
                    base.Tables.Add(new ForeignBillStopPaymentDataDataTable(ds.Tables["ForeignBillStopPaymentData"]));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ForeignBillStopPaymentDataTable ForeignBillStopPayment {
            get {
                return this.tableForeignBillStopPayment;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ForeignBillStopPaymentDataDataTable ForeignBillStopPaymentData {
            get {
                return this.tableForeignBillStopPaymentData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ForeignBillStopPaymentDataSet cln = ((ForeignBillStopPaymentDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ForeignBillStopPayment"] != null)) {
                    base.Tables.Add(new ForeignBillStopPaymentDataTable(ds.Tables["ForeignBillStopPayment"]));
                }
                if ((ds.Tables["ForeignBillStopPaymentData"] != null)) {
                    base.Tables.Add(new ForeignBillStopPaymentDataDataTable(ds.Tables["ForeignBillStopPaymentData"]));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableForeignBillStopPayment = ((ForeignBillStopPaymentDataTable)(base.Tables["ForeignBillStopPayment"]));
            if ((initTable == true)) {
                if ((this.tableForeignBillStopPayment != null)) {
                    this.tableForeignBillStopPayment.InitVars();
                }
            }
            this.tableForeignBillStopPaymentData = ((ForeignBillStopPaymentDataDataTable)(base.Tables["ForeignBillStopPaymentData"]));
            if ((initTable == true)) {
                if ((this.tableForeignBillStopPaymentData != null)) {
                    this.tableForeignBillStopPaymentData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ForeignBillStopPaymentDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ForeignBillStopPaymentDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableForeignBillStopPayment = new ForeignBillStopPaymentDataTable();
            base.Tables.Add(this.tableForeignBillStopPayment);
            this.tableForeignBillStopPaymentData = new ForeignBillStopPaymentDataDataTable();
            base.Tables.Add(this.tableForeignBillStopPaymentData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeForeignBillStopPayment() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeForeignBillStopPaymentData() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ForeignBillStopPaymentDataSet ds = new ForeignBillStopPaymentDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void ForeignBillStopPaymentDataRowChangeEventHandler(object sender, ForeignBillStopPaymentDataRowChangeEvent e);
        
        public delegate void ForeignBillStopPaymentRowChangeEventHandler(object sender, ForeignBillStopPaymentRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ForeignBillStopPaymentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;

            private global::System.Data.DataColumn columnCORPNO;

            private global::System.Data.DataColumn columnBUSSNO;

            private global::System.Data.DataColumn columnHPNUM;

            private global::System.Data.DataColumn columnODATE;

            private global::System.Data.DataColumn columnONAME;

            private global::System.Data.DataColumn columnOACCOUNT;

            private global::System.Data.DataColumn columnDRKIND;

            private global::System.Data.DataColumn columnDRNO;

            private global::System.Data.DataColumn columnDRNAME;

            private global::System.Data.DataColumn columnRNAME;

            private global::System.Data.DataColumn columnCURRTYPE;

            private global::System.Data.DataColumn columnAMOUNT;

            private global::System.Data.DataColumn columnPSTEXT;
            
            private global::System.Data.DataColumn columnSDATE;

            private global::System.Data.DataColumn columnINITDATE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataTable() {
                this.TableName = "ForeignBillStopPayment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForeignBillStopPaymentDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ForeignBillStopPaymentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSZLNOColumn {
                get {
                    return this.columnDSZLNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CORPNOColumn {
                get {
                    return this.columnCORPNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BUSSNOColumn {
                get {
                    return this.columnBUSSNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HPNUMColumn {
                get {
                    return this.columnHPNUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ODATEColumn {
                get {
                    return this.columnODATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ONAMEColumn {
                get {
                    return this.columnONAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OACCOUNTColumn {
                get {
                    return this.columnOACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRKINDColumn {
                get {
                    return this.columnDRKIND;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRNOColumn {
                get {
                    return this.columnDRNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRNAMEColumn {
                get {
                    return this.columnDRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RNAMEColumn {
                get {
                    return this.columnRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CURRTYPEColumn {
                get {
                    return this.columnCURRTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PSTEXTColumn {
                get {
                    return this.columnPSTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SDATEColumn {
                get {
                    return this.columnSDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INITDATEColumn {
                get {
                    return this.columnINITDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentRow this[int index] {
                get {
                    return ((ForeignBillStopPaymentRow)(this.Rows[index]));
                }
            }

            public event ForeignBillStopPaymentRowChangeEventHandler ForeignBillStopPaymentRowChanging;
            
            public event ForeignBillStopPaymentRowChangeEventHandler ForeignBillStopPaymentRowChanged;
            
            public event ForeignBillStopPaymentRowChangeEventHandler ForeignBillStopPaymentRowDeleting;
            
            public event ForeignBillStopPaymentRowChangeEventHandler ForeignBillStopPaymentRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddForeignBillStopPaymentRow(ForeignBillStopPaymentRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentRow AddForeignBillStopPaymentRow(string DSZLNO, string CORPNO, string BUSSNO, string HPNUM, string ODATE, string ONAME, string OACCOUNT, string DRKIND, string DRNO, string DRNAME, string RNAME, string CURRTYPE, string AMOUNT, string PSTEXT, string SDATE, string INITDATE) {
                ForeignBillStopPaymentRow rowForeignBillStopPaymentRow = ((ForeignBillStopPaymentRow)(this.NewRow()));
                rowForeignBillStopPaymentRow.ItemArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        BUSSNO,
                        HPNUM,
                        ODATE,
                        ONAME,
                        OACCOUNT,
                        DRKIND,
                        DRNO,
                        DRNAME,
                        RNAME,
                        CURRTYPE,
                        AMOUNT,
                        PSTEXT,
                        SDATE,
                        INITDATE};
                this.Rows.Add(rowForeignBillStopPaymentRow);
                return rowForeignBillStopPaymentRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ForeignBillStopPaymentDataTable cln = ((ForeignBillStopPaymentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ForeignBillStopPaymentDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnBUSSNO = base.Columns["BUSSNO"];
                this.columnHPNUM = base.Columns["HPNUM"];
                this.columnODATE = base.Columns["ODATE"];
                this.columnONAME = base.Columns["ONAME"];
                this.columnOACCOUNT = base.Columns["OACCOUNT"];
                this.columnDRKIND = base.Columns["DRKIND"];
                this.columnDRNO = base.Columns["DRNO"];
                this.columnDRNAME = base.Columns["DRNAME"];
                this.columnRNAME = base.Columns["RNAME"];
                this.columnCURRTYPE = base.Columns["CURRTYPE"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnPSTEXT = base.Columns["PSTEXT"];
                this.columnSDATE = base.Columns["SDATE"];
                this.columnINITDATE = base.Columns["INITDATE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnBUSSNO = new global::System.Data.DataColumn("BUSSNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSSNO);
                this.columnHPNUM = new global::System.Data.DataColumn("HPNUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHPNUM);
                this.columnODATE = new global::System.Data.DataColumn("ODATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnODATE);
                this.columnONAME = new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnONAME);
                this.columnOACCOUNT = new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOACCOUNT);
                this.columnDRKIND = new global::System.Data.DataColumn("DRKIND", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRKIND);
                this.columnDRNO = new global::System.Data.DataColumn("DRNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRNO);
                this.columnDRNAME = new global::System.Data.DataColumn("DRNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRNAME);
                this.columnRNAME = new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRNAME);
                this.columnCURRTYPE = new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURRTYPE);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnPSTEXT = new global::System.Data.DataColumn("PSTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSTEXT);
                this.columnSDATE = new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDATE);
                this.columnINITDATE = new global::System.Data.DataColumn("INITDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINITDATE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentRow NewForeignBillStopPaymentRow() {
                return ((ForeignBillStopPaymentRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ForeignBillStopPaymentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ForeignBillStopPaymentRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ForeignBillStopPaymentRowChanged != null)) {
                    this.ForeignBillStopPaymentRowChanged(this, new ForeignBillStopPaymentRowChangeEvent(((ForeignBillStopPaymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ForeignBillStopPaymentRowChanging != null)) {
                    this.ForeignBillStopPaymentRowChanging(this, new ForeignBillStopPaymentRowChangeEvent(((ForeignBillStopPaymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ForeignBillStopPaymentRowDeleted != null)) {
                    this.ForeignBillStopPaymentRowDeleted(this, new ForeignBillStopPaymentRowChangeEvent(((ForeignBillStopPaymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ForeignBillStopPaymentRowDeleting != null)) {
                    this.ForeignBillStopPaymentRowDeleting(this, new ForeignBillStopPaymentRowChangeEvent(((ForeignBillStopPaymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveForeignBillStopPaymentRow(ForeignBillStopPaymentRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ForeignBillStopPaymentDataSet ds = new ForeignBillStopPaymentDataSet();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "ForeignBillStopPaymentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ForeignBillStopPaymentDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;

            private global::System.Data.DataColumn columnBUSSNO;

            private global::System.Data.DataColumn columnHPNUM;

            private global::System.Data.DataColumn columnODATE;
            
            private global::System.Data.DataColumn columnONAME;

            private global::System.Data.DataColumn columnOACCOUNT;
            
            private global::System.Data.DataColumn columnDRKIND;

            private global::System.Data.DataColumn columnDRNO;
            
            private global::System.Data.DataColumn columnDRNAME;

            private global::System.Data.DataColumn columnRNAME;

            private global::System.Data.DataColumn columnCURRTYPE;

            private global::System.Data.DataColumn columnAMOUNT;

            private global::System.Data.DataColumn columnPSTEXT;

            private global::System.Data.DataColumn columnSDATE;

            private global::System.Data.DataColumn columnINITDATE;

            private global::System.Data.DataColumn columnRECORDF;

            private global::System.Data.DataColumn columnCOUNTER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataDataTable() {
                this.TableName = "ForeignBillStopPaymentData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForeignBillStopPaymentDataDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ForeignBillStopPaymentDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSZLNOColumn {
                get {
                    return this.columnDSZLNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CORPNOColumn {
                get {
                    return this.columnCORPNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BUSSNOColumn {
                get {
                    return this.columnBUSSNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HPNUMColumn {
                get {
                    return this.columnHPNUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ODATEColumn {
                get {
                    return this.columnODATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ONAMEColumn {
                get {
                    return this.columnONAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OACCOUNTColumn {
                get {
                    return this.columnOACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRKINDColumn {
                get {
                    return this.columnDRKIND;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRNOColumn {
                get {
                    return this.columnDRNO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRNAMEColumn {
                get {
                    return this.columnDRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RNAMEColumn {
                get {
                    return this.columnRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CURRTYPEColumn {
                get {
                    return this.columnCURRTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PSTEXTColumn {
                get {
                    return this.columnPSTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SDATEColumn {
                get {
                    return this.columnSDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INITDATEColumn {
                get {
                    return this.columnINITDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RECORDFColumn {
                get {
                    return this.columnRECORDF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COUNTERColumn {
                get {
                    return this.columnCOUNTER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataRow this[int index] {
                get {
                    return ((ForeignBillStopPaymentDataRow)(this.Rows[index]));
                }
            }

            public event ForeignBillStopPaymentDataRowChangeEventHandler ForeignBillStopPaymentDataRowChanging;

            public event ForeignBillStopPaymentDataRowChangeEventHandler ForeignBillStopPaymentDataRowChanged;

            public event ForeignBillStopPaymentDataRowChangeEventHandler ForeignBillStopPaymentDataRowDeleting;

            public event ForeignBillStopPaymentDataRowChangeEventHandler ForeignBillStopPaymentDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddForeignBillStopPaymentDataRow(ForeignBillStopPaymentDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataRow AddForeignBillStopPaymentDataRow(string DSZLNO, string CORPNO, string BUSSNO, string HPNUM, string ODATE, string ONAME, string OACCOUNT, string DRKIND, string DRNO, string DRNAME, string RNAME, string CURRTYPE, string AMOUNT, string PSTEXT, string SDATE, string INITDATE, string RECORDF, string COUNTER) {
                ForeignBillStopPaymentDataRow rowForeignBillStopPaymentDataRow = ((ForeignBillStopPaymentDataRow)(this.NewRow()));
                rowForeignBillStopPaymentDataRow.ItemArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        BUSSNO,
                        HPNUM,
                        ODATE,
                        ONAME,
                        OACCOUNT,
                        DRKIND,
                        DRNO,
                        DRNAME,
                        RNAME,
                        CURRTYPE,
                        AMOUNT,
                        PSTEXT,
                        SDATE,
                        INITDATE,
                        RECORDF,
                        COUNTER};
                this.Rows.Add(rowForeignBillStopPaymentDataRow);
                return rowForeignBillStopPaymentDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ForeignBillStopPaymentDataDataTable cln = ((ForeignBillStopPaymentDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ForeignBillStopPaymentDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnBUSSNO = base.Columns["BUSSNO"];
                this.columnHPNUM = base.Columns["HPNUM"];
                this.columnODATE = base.Columns["ODATE"];
                this.columnONAME = base.Columns["ONAME"];
                this.columnOACCOUNT = base.Columns["OACCOUNT"];
                this.columnDRKIND = base.Columns["DRKIND"];
                this.columnDRNO = base.Columns["DRNO"];
                this.columnDRNAME = base.Columns["DRNAME"];
                this.columnRNAME = base.Columns["RNAME"];
                this.columnCURRTYPE = base.Columns["CURRTYPE"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnPSTEXT = base.Columns["PSTEXT"];
                this.columnSDATE = base.Columns["SDATE"];
                this.columnINITDATE = base.Columns["INITDATE"];
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnBUSSNO = new global::System.Data.DataColumn("BUSSNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSSNO);
                this.columnHPNUM = new global::System.Data.DataColumn("HPNUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHPNUM);
                this.columnODATE = new global::System.Data.DataColumn("ODATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnODATE);
                this.columnONAME = new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnONAME);
                this.columnOACCOUNT = new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOACCOUNT);
                this.columnDRKIND = new global::System.Data.DataColumn("DRKIND", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRKIND);
                this.columnDRNO = new global::System.Data.DataColumn("DRNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRNO);
                this.columnDRNAME = new global::System.Data.DataColumn("DRNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRNAME);
                this.columnRNAME = new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRNAME);
                this.columnCURRTYPE = new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURRTYPE);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnPSTEXT = new global::System.Data.DataColumn("PSTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSTEXT);
                this.columnSDATE = new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDATE);
                this.columnINITDATE = new global::System.Data.DataColumn("INITDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINITDATE);
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataRow NewForeignBillStopPaymentDataRow() {
                return ((ForeignBillStopPaymentDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ForeignBillStopPaymentDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ForeignBillStopPaymentDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ForeignBillStopPaymentDataRowChanged != null)) {
                    this.ForeignBillStopPaymentDataRowChanged(this, new ForeignBillStopPaymentDataRowChangeEvent(((ForeignBillStopPaymentDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ForeignBillStopPaymentDataRowChanging != null)) {
                    this.ForeignBillStopPaymentDataRowChanging(this, new ForeignBillStopPaymentDataRowChangeEvent(((ForeignBillStopPaymentDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ForeignBillStopPaymentDataRowDeleted != null)) {
                    this.ForeignBillStopPaymentDataRowDeleted(this, new ForeignBillStopPaymentDataRowChangeEvent(((ForeignBillStopPaymentDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ForeignBillStopPaymentDataRowDeleting != null)) {
                    this.ForeignBillStopPaymentDataRowDeleting(this, new ForeignBillStopPaymentDataRowChangeEvent(((ForeignBillStopPaymentDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveForeignBillStopPaymentDataRow(ForeignBillStopPaymentDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ForeignBillStopPaymentDataSet ds = new ForeignBillStopPaymentDataSet();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "ForeignBillStopPaymentDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ForeignBillStopPaymentRow : global::System.Data.DataRow {
            
            private ForeignBillStopPaymentDataTable tableForeignBillStopPayment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForeignBillStopPaymentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableForeignBillStopPayment = ((ForeignBillStopPaymentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BUSSNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.BUSSNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“BUSSNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.BUSSNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HPNUM {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.HPNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“HPNUM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.HPNUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ODATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.ODATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“ODATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.ODATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ONAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.ONAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.ONAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.OACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.OACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRKIND {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.DRKINDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.DRKINDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.DRNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“DRNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.DRNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRNAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.DRNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“DRNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.DRNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RNAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.RNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.RNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.CURRTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.CURRTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PSTEXT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.PSTEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“PSTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.PSTEXTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.SDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.SDATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INITDATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPayment.INITDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPayment”中列“INITDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPayment.INITDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableForeignBillStopPayment.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableForeignBillStopPayment.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableForeignBillStopPayment.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableForeignBillStopPayment.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSSNONull() {
                return this.IsNull(this.tableForeignBillStopPayment.BUSSNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSSNONull() {
                this[this.tableForeignBillStopPayment.BUSSNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHPNUMNull() {
                return this.IsNull(this.tableForeignBillStopPayment.HPNUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHPNUMNull() {
                this[this.tableForeignBillStopPayment.HPNUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsODATENull() {
                return this.IsNull(this.tableForeignBillStopPayment.ODATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetODATENull() {
                this[this.tableForeignBillStopPayment.ODATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsONAMENull() {
                return this.IsNull(this.tableForeignBillStopPayment.ONAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetONAMENull() {
                this[this.tableForeignBillStopPayment.ONAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOACCOUNTNull() {
                return this.IsNull(this.tableForeignBillStopPayment.OACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOACCOUNTNull() {
                this[this.tableForeignBillStopPayment.OACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRKINDNull() {
                return this.IsNull(this.tableForeignBillStopPayment.DRKINDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRKINDNull() {
                this[this.tableForeignBillStopPayment.DRKINDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRNONull() {
                return this.IsNull(this.tableForeignBillStopPayment.DRNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRNONull() {
                this[this.tableForeignBillStopPayment.DRNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRNAMENull() {
                return this.IsNull(this.tableForeignBillStopPayment.DRNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRNAMENull() {
                this[this.tableForeignBillStopPayment.DRNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRNAMENull() {
                return this.IsNull(this.tableForeignBillStopPayment.RNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNAMENull() {
                this[this.tableForeignBillStopPayment.RNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRTYPENull() {
                return this.IsNull(this.tableForeignBillStopPayment.CURRTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRTYPENull() {
                this[this.tableForeignBillStopPayment.CURRTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableForeignBillStopPayment.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tableForeignBillStopPayment.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPSTEXTNull() {
                return this.IsNull(this.tableForeignBillStopPayment.PSTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPSTEXTNull() {
                this[this.tableForeignBillStopPayment.PSTEXTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDATENull() {
                return this.IsNull(this.tableForeignBillStopPayment.SDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDATENull() {
                this[this.tableForeignBillStopPayment.SDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINITDATENull() {
                return this.IsNull(this.tableForeignBillStopPayment.INITDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINITDATENull() {
                this[this.tableForeignBillStopPayment.INITDATEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ForeignBillStopPaymentDataRow : global::System.Data.DataRow {
            
            private ForeignBillStopPaymentDataDataTable tableForeignBillStopPaymentData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForeignBillStopPaymentDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableForeignBillStopPaymentData = ((ForeignBillStopPaymentDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BUSSNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.BUSSNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“BUSSNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.BUSSNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HPNUM {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.HPNUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“HPNUM”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.HPNUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ODATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.ODATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“ODATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.ODATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ONAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.ONAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.ONAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.OACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.OACCOUNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRKIND {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.DRKINDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.DRKINDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRNO {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.DRNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“DRNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.DRNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRNAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.DRNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“DRNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.DRNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RNAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.RNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.RNAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.CURRTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.CURRTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.AMOUNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PSTEXT {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.PSTEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“PSTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.PSTEXTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.SDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.SDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INITDATE {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.INITDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“INITDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.INITDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.RECORDFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableForeignBillStopPaymentData.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ForeignBillStopPaymentData”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableForeignBillStopPaymentData.COUNTERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableForeignBillStopPaymentData.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableForeignBillStopPaymentData.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBUSSNONull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.BUSSNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBUSSNONull() {
                this[this.tableForeignBillStopPaymentData.BUSSNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHPNUMNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.HPNUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHPNUMNull() {
                this[this.tableForeignBillStopPaymentData.HPNUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsODATENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.ODATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetODATENull() {
                this[this.tableForeignBillStopPaymentData.ODATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsONAMENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.ONAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetONAMENull() {
                this[this.tableForeignBillStopPaymentData.ONAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOACCOUNTNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.OACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOACCOUNTNull() {
                this[this.tableForeignBillStopPaymentData.OACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRKINDNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.DRKINDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRKINDNull() {
                this[this.tableForeignBillStopPaymentData.DRKINDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRNONull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.DRNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRNONull() {
                this[this.tableForeignBillStopPaymentData.DRNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRNAMENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.DRNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRNAMENull() {
                this[this.tableForeignBillStopPaymentData.DRNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRNAMENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.RNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNAMENull() {
                this[this.tableForeignBillStopPaymentData.RNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRTYPENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.CURRTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRTYPENull() {
                this[this.tableForeignBillStopPaymentData.CURRTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tableForeignBillStopPaymentData.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPSTEXTNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.PSTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPSTEXTNull() {
                this[this.tableForeignBillStopPaymentData.PSTEXTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDATENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.SDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDATENull() {
                this[this.tableForeignBillStopPaymentData.SDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINITDATENull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.INITDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINITDATENull() {
                this[this.tableForeignBillStopPaymentData.INITDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRECORDFNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.RECORDFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRECORDFNull() {
                this[this.tableForeignBillStopPaymentData.RECORDFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTERNull() {
                return this.IsNull(this.tableForeignBillStopPaymentData.COUNTERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTERNull() {
                this[this.tableForeignBillStopPaymentData.COUNTERColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ForeignBillStopPaymentRowChangeEvent : global::System.EventArgs {
            
            private ForeignBillStopPaymentRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentRowChangeEvent(ForeignBillStopPaymentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        public class ForeignBillStopPaymentDataRowChangeEvent : global::System.EventArgs {

            private ForeignBillStopPaymentDataRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataRowChangeEvent(ForeignBillStopPaymentDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignBillStopPaymentDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
