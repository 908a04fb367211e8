namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("BankDraftDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BankDraftDataSet : global::System.Data.DataSet {
        private BankDraftDataSet.BankDraftDataTable tableBankDraft;
        private BankDraftDataSet.BankDraftDataDataTable tableBankDraftData;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BankDraftDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected BankDraftDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["BankDraft"] != null)) {
                    base.Tables.Add(new BankDraftDataSet.BankDraftDataTable(ds.Tables["BankDraft"]));
                }
                if ((ds.Tables["BankDraftData"] != null)) {
                    base.Tables.Add(new BankDraftDataSet.BankDraftDataDataTable(ds.Tables["BankDraftData"]));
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
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BankDraftDataSet.BankDraftDataTable BankDraft {
            get {
                return this.tableBankDraft;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BankDraftDataSet.BankDraftDataDataTable BankDraftData {
            get {
                return this.tableBankDraftData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            BankDraftDataSet cln = ((BankDraftDataSet)(base.Clone()));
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
                if ((ds.Tables["BankDraft"] != null)) {
                    base.Tables.Add(new BankDraftDataSet.BankDraftDataTable(ds.Tables["BankDraft"]));
                }
                if ((ds.Tables["BankDraftData"] != null)) {
                    base.Tables.Add(new BankDraftDataSet.BankDraftDataDataTable(ds.Tables["BankDraftData"]));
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
            this.tableBankDraft = ((BankDraftDataSet.BankDraftDataTable)(base.Tables["BankDraft"]));
            if ((initTable == true)) {
                if ((this.tableBankDraft != null)) {
                    this.tableBankDraft.InitVars();
                }
            }
            this.tableBankDraftData = ((BankDraftDataSet.BankDraftDataDataTable)(base.Tables["BankDraftData"]));
            if ((initTable == true)) {
                if ((this.tableBankDraftData != null)) {
                    this.tableBankDraftData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "BankDraftDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/BankDraftDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBankDraft = new BankDraftDataSet.BankDraftDataTable();
            base.Tables.Add(this.tableBankDraft);
            this.tableBankDraftData = new BankDraftDataSet.BankDraftDataDataTable();
            base.Tables.Add(this.tableBankDraftData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBankDraft() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBankDraftData() {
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
            BankDraftDataSet ds = new BankDraftDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        private class BankDraftMainInfoDataTable {
            
            public BankDraftMainInfoDataTable() {
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;
            
            private global::System.Data.DataColumn columnSDATE;
            
            private global::System.Data.DataColumn columnSNAME;
            
            private global::System.Data.DataColumn columnONAME;
            
            private global::System.Data.DataColumn columnOACCOUNT;
            
            private global::System.Data.DataColumn columnDRKIND;
            
            private global::System.Data.DataColumn columnOCOBNAME;
            
            private global::System.Data.DataColumn columnOCBRA;
            
            private global::System.Data.DataColumn columnSCBRA;
            
            private global::System.Data.DataColumn columnRNAME;
            
            private global::System.Data.DataColumn columnRACCOUNT;
            
            private global::System.Data.DataColumn columnPAIDCBRA;
            
            private global::System.Data.DataColumn columnCURRTYPE;
            
            private global::System.Data.DataColumn columnPFLAG;
            
            private global::System.Data.DataColumn columnAMOUNT;
            
            private global::System.Data.DataColumn columnUSE;
            
            private global::System.Data.DataColumn columnNOTES;

            private global::System.Data.DataColumn columnADDR;
            
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataDataTable() {
                this.TableName = "BankDraftData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BankDraftDataDataTable(global::System.Data.DataTable table) {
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
            protected BankDraftDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SDATEColumn {
                get {
                    return this.columnSDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SNAMEColumn {
                get {
                    return this.columnSNAME;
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
            public global::System.Data.DataColumn OCOBNAMEColumn {
                get {
                    return this.columnOCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OCBRAColumn {
                get {
                    return this.columnOCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SCBRAColumn {
                get {
                    return this.columnSCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RNAMEColumn {
                get {
                    return this.columnRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RACCOUNTColumn {
                get {
                    return this.columnRACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAIDCBRAColumn {
                get {
                    return this.columnPAIDCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CURRTYPEColumn {
                get {
                    return this.columnCURRTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFLAGColumn {
                get {
                    return this.columnPFLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USEColumn {
                get {
                    return this.columnUSE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTESColumn {
                get {
                    return this.columnNOTES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ADDRColumn {
                get {
                    return this.columnADDR;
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
            public BankDraftDataSet.BankDraftDataRow this[int index] {
                get {
                    return ((BankDraftDataSet.BankDraftDataRow)(this.Rows[index]));
                }
            }
            
            public event BankDraftDataRowChangeEventHandler BankDraftDataRowChanging;
            
            public event BankDraftDataRowChangeEventHandler BankDraftDataRowChanged;
            
            public event BankDraftDataRowChangeEventHandler BankDraftDataRowDeleting;
            
            public event BankDraftDataRowChangeEventHandler BankDraftDataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBankDraftDataRow(BankDraftDataSet.BankDraftDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftDataRow AddBankDraftDataRow(string DSZLNO, string CORPNO, string SDATE, string SNAME, string ONAME, string OACCOUNT, uint DRKIND, string OCOBNAME, string OCBRA, string SCBRA, string RNAME, string RACCOUNT, string PAIDCBRA, uint CURRTYPE, uint PFLAG, string AMOUNT, string USE, string NOTES, string ADDR, string RECORDF, ulong COUNTER) {
                BankDraftDataSet.BankDraftDataRow rowBankDraftDataRow = ((BankDraftDataSet.BankDraftDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SDATE,
                        SNAME,
                        ONAME,
                        OACCOUNT,
                        DRKIND,
                        OCOBNAME,
                        OCBRA,
                        SCBRA,
                        RNAME,
                        RACCOUNT,
                        PAIDCBRA,
                        CURRTYPE,
                        PFLAG,
                        AMOUNT,
                        USE,
                        NOTES,
                        ADDR,
                        RECORDF,
                        COUNTER};
                rowBankDraftDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBankDraftDataRow);
                return rowBankDraftDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BankDraftDataSet.BankDraftDataDataTable cln = ((BankDraftDataSet.BankDraftDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BankDraftDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnSDATE = base.Columns["SDATE"];
                this.columnSNAME = base.Columns["SNAME"];
                this.columnONAME = base.Columns["ONAME"];
                this.columnOACCOUNT = base.Columns["OACCOUNT"];
                this.columnDRKIND = base.Columns["DRKIND"];
                this.columnOCOBNAME = base.Columns["OCOBNAME"];
                this.columnOCBRA = base.Columns["OCBRA"];
                this.columnSCBRA = base.Columns["SCBRA"];
                this.columnRNAME = base.Columns["RNAME"];
                this.columnRACCOUNT = base.Columns["RACCOUNT"];
                this.columnPAIDCBRA = base.Columns["PAIDCBRA"];
                this.columnCURRTYPE = base.Columns["CURRTYPE"];
                this.columnPFLAG = base.Columns["PFLAG"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnUSE = base.Columns["USE"];
                this.columnNOTES = base.Columns["NOTES"];
                this.columnADDR = base.Columns["ADDR"];
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnSDATE = new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDATE);
                this.columnSNAME = new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNAME);
                this.columnONAME = new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnONAME);
                this.columnOACCOUNT = new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOACCOUNT);
                this.columnDRKIND = new global::System.Data.DataColumn("DRKIND", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRKIND);
                this.columnOCOBNAME = new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCOBNAME);
                this.columnOCBRA = new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCBRA);
                this.columnSCBRA = new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCBRA);
                this.columnRNAME = new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRNAME);
                this.columnRACCOUNT = new global::System.Data.DataColumn("RACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRACCOUNT);
                this.columnPAIDCBRA = new global::System.Data.DataColumn("PAIDCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAIDCBRA);
                this.columnCURRTYPE = new global::System.Data.DataColumn("CURRTYPE", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURRTYPE);
                this.columnPFLAG = new global::System.Data.DataColumn("PFLAG", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFLAG);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnUSE = new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE);
                this.columnNOTES = new global::System.Data.DataColumn("NOTES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTES);
                this.columnADDR = new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADDR);
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftDataRow NewBankDraftDataRow() {
                return ((BankDraftDataSet.BankDraftDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BankDraftDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BankDraftDataSet.BankDraftDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BankDraftDataRowChanged != null)) {
                    this.BankDraftDataRowChanged(this, new BankDraftDataRowChangeEvent(((BankDraftDataSet.BankDraftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BankDraftDataRowChanging != null)) {
                    this.BankDraftDataRowChanging(this, new BankDraftDataRowChangeEvent(((BankDraftDataSet.BankDraftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BankDraftDataRowDeleted != null)) {
                    this.BankDraftDataRowDeleted(this, new BankDraftDataRowChangeEvent(((BankDraftDataSet.BankDraftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BankDraftDataRowDeleting != null)) {
                    this.BankDraftDataRowDeleting(this, new BankDraftDataRowChangeEvent(((BankDraftDataSet.BankDraftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBankDraftDataRow(BankDraftDataSet.BankDraftDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                BankDraftDataSet ds = new BankDraftDataSet();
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
                attribute2.FixedValue = "BankDraftDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDSZLNO;
            private global::System.Data.DataColumn columnCORPNO;
            private global::System.Data.DataColumn columnSDATE;      
            private global::System.Data.DataColumn columnSNAME; 
            private global::System.Data.DataColumn columnONAME;
            private global::System.Data.DataColumn columnOACCOUNT;
            private global::System.Data.DataColumn columnDRKIND;
            private global::System.Data.DataColumn columnOCOBNAME;
            private global::System.Data.DataColumn columnOCBRA;
            private global::System.Data.DataColumn columnSCBRA;
            private global::System.Data.DataColumn columnRNAME;
            private global::System.Data.DataColumn columnRACCOUNT;
            private global::System.Data.DataColumn columnPAIDCBRA;
            private global::System.Data.DataColumn columnCURRTYPE;
            private global::System.Data.DataColumn columnPFLAG;
            private global::System.Data.DataColumn columnAMOUNT;
            private global::System.Data.DataColumn columnUSE;
            private global::System.Data.DataColumn columnNOTES;
            private global::System.Data.DataColumn columnADDR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataTable() {
                this.TableName = "BankDraft";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BankDraftDataTable(global::System.Data.DataTable table) {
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
            protected BankDraftDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SDATEColumn {
                get {
                    return this.columnSDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SNAMEColumn {
                get {
                    return this.columnSNAME;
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
            public global::System.Data.DataColumn OCOBNAMEColumn {
                get {
                    return this.columnOCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OCBRAColumn {
                get {
                    return this.columnOCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SCBRAColumn {
                get {
                    return this.columnSCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RNAMEColumn {
                get {
                    return this.columnRNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RACCOUNTColumn {
                get {
                    return this.columnRACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAIDCBRAColumn {
                get {
                    return this.columnPAIDCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CURRTYPEColumn {
                get {
                    return this.columnCURRTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFLAGColumn {
                get {
                    return this.columnPFLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AMOUNTColumn {
                get {
                    return this.columnAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USEColumn {
                get {
                    return this.columnUSE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTESColumn {
                get {
                    return this.columnNOTES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ADDRColumn {
                get {
                    return this.columnADDR;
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
            public BankDraftDataSet.BankDraftRow this[int index] {
                get {
                    return ((BankDraftDataSet.BankDraftRow)(this.Rows[index]));
                }
            }
            
            public event BankDraftRowChangeEventHandler BankDraftRowChanging;
            
            public event BankDraftRowChangeEventHandler BankDraftRowChanged;
            
            public event BankDraftRowChangeEventHandler BankDraftRowDeleting;
            
            public event BankDraftRowChangeEventHandler BankDraftRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBankDraftRow(BankDraftDataSet.BankDraftRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftRow AddBankDraftRow(ulong DSZLNO, string CORPNO, string SDATE,  string SNAME, string ONAME, string OACCOUNT, string DRKIND, string OCOBNAME, string OCBRA, string SCBRA, string RNAME, string RACCOUNT, string PAIDCBRA, string CURRTYPE, string PFLAG, string AMOUNT, string USE, string NOTES, string ADDR) {
                BankDraftDataSet.BankDraftRow rowBankDraftRow = ((BankDraftDataSet.BankDraftRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SDATE,
                        SNAME,
                        ONAME,
                        OACCOUNT,
                        DRKIND,
                        OCOBNAME,
                        OCBRA,
                        SCBRA,
                        RNAME,
                        RACCOUNT,
                        PAIDCBRA,
                        CURRTYPE,
                        PFLAG,
                        AMOUNT,
                        USE,
                        NOTES,
                        ADDR};
                rowBankDraftRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBankDraftRow);
                return rowBankDraftRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BankDraftDataSet.BankDraftDataTable cln = ((BankDraftDataSet.BankDraftDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BankDraftDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnSDATE = base.Columns["SDATE"];
                this.columnSNAME = base.Columns["SNAME"];
                this.columnONAME = base.Columns["ONAME"];
                this.columnOACCOUNT = base.Columns["OACCOUNT"];
                this.columnDRKIND = base.Columns["DRKIND"];
                this.columnOCOBNAME = base.Columns["OCOBNAME"];
                this.columnOCBRA = base.Columns["OCBRA"];
                this.columnSCBRA = base.Columns["SCBRA"];
                this.columnRNAME = base.Columns["RNAME"];
                this.columnRACCOUNT = base.Columns["RACCOUNT"];
                this.columnPAIDCBRA = base.Columns["PAIDCBRA"];
                this.columnCURRTYPE = base.Columns["CURRTYPE"];
                this.columnPFLAG = base.Columns["PFLAG"];
                this.columnAMOUNT = base.Columns["AMOUNT"];
                this.columnUSE = base.Columns["USE"];
                this.columnNOTES = base.Columns["NOTES"];
                this.columnADDR = base.Columns["ADDR"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnSDATE = new global::System.Data.DataColumn("SDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDATE);
                this.columnSNAME = new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNAME);
                this.columnONAME = new global::System.Data.DataColumn("ONAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnONAME);
                this.columnOACCOUNT = new global::System.Data.DataColumn("OACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOACCOUNT);
                this.columnDRKIND = new global::System.Data.DataColumn("DRKIND", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRKIND);
                this.columnOCOBNAME = new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCOBNAME);
                this.columnOCBRA = new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCBRA);
                this.columnSCBRA = new global::System.Data.DataColumn("SCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSCBRA);
                this.columnRNAME = new global::System.Data.DataColumn("RNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRNAME);
                this.columnRACCOUNT = new global::System.Data.DataColumn("RACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRACCOUNT);
                this.columnPAIDCBRA = new global::System.Data.DataColumn("PAIDCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAIDCBRA);
                this.columnCURRTYPE = new global::System.Data.DataColumn("CURRTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURRTYPE);
                this.columnPFLAG = new global::System.Data.DataColumn("PFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFLAG);
                this.columnAMOUNT = new global::System.Data.DataColumn("AMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMOUNT);
                this.columnUSE = new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSE);
                this.columnNOTES = new global::System.Data.DataColumn("NOTES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTES);
                this.columnADDR = new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADDR);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftRow NewBankDraftRow() {
                return ((BankDraftDataSet.BankDraftRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BankDraftRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BankDraftDataSet.BankDraftRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BankDraftRowChanged != null)) {
                    this.BankDraftRowChanged(this, new BankDraftRowChangeEvent(((BankDraftDataSet.BankDraftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BankDraftRowChanging != null)) {
                    this.BankDraftRowChanging(this, new BankDraftRowChangeEvent(((BankDraftDataSet.BankDraftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BankDraftRowDeleted != null)) {
                    this.BankDraftRowDeleted(this, new BankDraftRowChangeEvent(((BankDraftDataSet.BankDraftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BankDraftRowDeleting != null)) {
                    this.BankDraftRowDeleting(this, new BankDraftRowChangeEvent(((BankDraftDataSet.BankDraftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBankDraftRow(BankDraftDataSet.BankDraftRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                BankDraftDataSet ds = new BankDraftDataSet();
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
                attribute2.FixedValue = "BankDraftDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftRow : global::System.Data.DataRow {
            
            private BankDraftDataSet.BankDraftDataTable tableBankDraft;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BankDraftRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBankDraft = ((BankDraftDataSet.BankDraftDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong DSZLNO {
                get {
                    try {
                        return ((ulong)(this[this.tableBankDraft.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDATE {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.SDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.SDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.SNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.SNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ONAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.ONAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.ONAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.OACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.OACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRKIND {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.DRKINDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.DRKINDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCOBNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.OCOBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“OCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.OCOBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.OCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.OCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.SCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.SCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.RNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.RNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.RACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“RACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.RACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAIDCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.PAIDCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“PAIDCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.PAIDCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CURRTYPE {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.CURRTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.CURRTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PFLAG {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.PFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“PFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.PFLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USE {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.USEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.NOTESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“NOTES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.NOTESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ADDR {
                get {
                    try {
                        return ((string)(this[this.tableBankDraft.ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraft”中列“ADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraft.ADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableBankDraft.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableBankDraft.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableBankDraft.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableBankDraft.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDATENull() {
                return this.IsNull(this.tableBankDraft.SDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDATENull() {
                this[this.tableBankDraft.SDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSNAMENull() {
                return this.IsNull(this.tableBankDraft.SNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSNAMENull() {
                this[this.tableBankDraft.SNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsONAMENull() {
                return this.IsNull(this.tableBankDraft.ONAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetONAMENull() {
                this[this.tableBankDraft.ONAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOACCOUNTNull() {
                return this.IsNull(this.tableBankDraft.OACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOACCOUNTNull() {
                this[this.tableBankDraft.OACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRKINDNull() {
                return this.IsNull(this.tableBankDraft.DRKINDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRKINDNull() {
                this[this.tableBankDraft.DRKINDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCOBNAMENull() {
                return this.IsNull(this.tableBankDraft.OCOBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCOBNAMENull() {
                this[this.tableBankDraft.OCOBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCBRANull() {
                return this.IsNull(this.tableBankDraft.OCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCBRANull() {
                this[this.tableBankDraft.OCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSCBRANull() {
                return this.IsNull(this.tableBankDraft.SCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSCBRANull() {
                this[this.tableBankDraft.SCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRNAMENull() {
                return this.IsNull(this.tableBankDraft.RNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNAMENull() {
                this[this.tableBankDraft.RNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRACCOUNTNull() {
                return this.IsNull(this.tableBankDraft.RACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRACCOUNTNull() {
                this[this.tableBankDraft.RACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAIDCBRANull() {
                return this.IsNull(this.tableBankDraft.PAIDCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAIDCBRANull() {
                this[this.tableBankDraft.PAIDCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRTYPENull() {
                return this.IsNull(this.tableBankDraft.CURRTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRTYPENull() {
                this[this.tableBankDraft.CURRTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPFLAGNull() {
                return this.IsNull(this.tableBankDraft.PFLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPFLAGNull() {
                this[this.tableBankDraft.PFLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableBankDraft.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tableBankDraft.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSENull() {
                return this.IsNull(this.tableBankDraft.USEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSENull() {
                this[this.tableBankDraft.USEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTESNull() {
                return this.IsNull(this.tableBankDraft.NOTESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTESNull() {
                this[this.tableBankDraft.NOTESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDRNull() {
                return this.IsNull(this.tableBankDraft.ADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDRNull() {
                this[this.tableBankDraft.ADDRColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftDataRow : global::System.Data.DataRow {
            
            private BankDraftDataSet.BankDraftDataDataTable tableBankDraftData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BankDraftDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBankDraftData = ((BankDraftDataSet.BankDraftDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SDATE {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.SDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“SDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.SDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.SNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.SNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ONAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.ONAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“ONAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.ONAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.OACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“OACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.OACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint DRKIND {
                get {
                    try {
                        return ((uint)(this[this.tableBankDraftData.DRKINDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“DRKIND”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.DRKINDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCOBNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.OCOBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“OCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.OCOBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.OCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“OCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.OCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.SCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“SCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.SCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RNAME {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.RNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“RNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.RNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.RACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“RACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.RACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PAIDCBRA {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.PAIDCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“PAIDCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.PAIDCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint CURRTYPE {
                get {
                    try {
                        return ((uint)(this[this.tableBankDraftData.CURRTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“CURRTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.CURRTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint PFLAG {
                get {
                    try {
                        return ((uint)(this[this.tableBankDraftData.PFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“PFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.PFLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“AMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.AMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USE {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“USE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.USEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTES {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.NOTESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“NOTES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.NOTESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ADDR {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“ADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.ADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableBankDraftData.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.RECORDFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ulong COUNTER {
                get {
                    try {
                        return ((ulong)(this[this.tableBankDraftData.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“BankDraftData”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableBankDraftData.COUNTERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableBankDraftData.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableBankDraftData.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableBankDraftData.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableBankDraftData.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSDATENull() {
                return this.IsNull(this.tableBankDraftData.SDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSDATENull() {
                this[this.tableBankDraftData.SDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSNAMENull() {
                return this.IsNull(this.tableBankDraftData.SNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSNAMENull() {
                this[this.tableBankDraftData.SNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsONAMENull() {
                return this.IsNull(this.tableBankDraftData.ONAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetONAMENull() {
                this[this.tableBankDraftData.ONAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOACCOUNTNull() {
                return this.IsNull(this.tableBankDraftData.OACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOACCOUNTNull() {
                this[this.tableBankDraftData.OACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRKINDNull() {
                return this.IsNull(this.tableBankDraftData.DRKINDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRKINDNull() {
                this[this.tableBankDraftData.DRKINDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCOBNAMENull() {
                return this.IsNull(this.tableBankDraftData.OCOBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCOBNAMENull() {
                this[this.tableBankDraftData.OCOBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCBRANull() {
                return this.IsNull(this.tableBankDraftData.OCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCBRANull() {
                this[this.tableBankDraftData.OCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSCBRANull() {
                return this.IsNull(this.tableBankDraftData.SCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSCBRANull() {
                this[this.tableBankDraftData.SCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRNAMENull() {
                return this.IsNull(this.tableBankDraftData.RNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNAMENull() {
                this[this.tableBankDraftData.RNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRACCOUNTNull() {
                return this.IsNull(this.tableBankDraftData.RACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRACCOUNTNull() {
                this[this.tableBankDraftData.RACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAIDCBRANull() {
                return this.IsNull(this.tableBankDraftData.PAIDCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAIDCBRANull() {
                this[this.tableBankDraftData.PAIDCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRTYPENull() {
                return this.IsNull(this.tableBankDraftData.CURRTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRTYPENull() {
                this[this.tableBankDraftData.CURRTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPFLAGNull() {
                return this.IsNull(this.tableBankDraftData.PFLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPFLAGNull() {
                this[this.tableBankDraftData.PFLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAMOUNTNull() {
                return this.IsNull(this.tableBankDraftData.AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAMOUNTNull() {
                this[this.tableBankDraftData.AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSENull() {
                return this.IsNull(this.tableBankDraftData.USEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSENull() {
                this[this.tableBankDraftData.USEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTESNull() {
                return this.IsNull(this.tableBankDraftData.NOTESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTESNull() {
                this[this.tableBankDraftData.NOTESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADDRNull() {
                return this.IsNull(this.tableBankDraftData.ADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADDRNull() {
                this[this.tableBankDraftData.ADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRECORDFNull() {
                return this.IsNull(this.tableBankDraftData.RECORDFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRECORDFNull() {
                this[this.tableBankDraftData.RECORDFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTERNull() {
                return this.IsNull(this.tableBankDraftData.COUNTERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTERNull() {
                this[this.tableBankDraftData.COUNTERColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftRowChangeEvent : global::System.EventArgs {
            
            private BankDraftDataSet.BankDraftRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftRowChangeEvent(BankDraftDataSet.BankDraftRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftRow Row {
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
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BankDraftDataRowChangeEvent : global::System.EventArgs {
            
            private BankDraftDataSet.BankDraftDataRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataRowChangeEvent(BankDraftDataSet.BankDraftDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BankDraftDataSet.BankDraftDataRow Row {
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
        
        public delegate void BankDraftDataRowChangeEventHandler(object sender, BankDraftDataSet.BankDraftDataRowChangeEvent e);
        
        public delegate void BankDraftRowChangeEventHandler(object sender, BankDraftDataSet.BankDraftRowChangeEvent e);
    }
}
