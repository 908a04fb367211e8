namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DomesticCreditOpenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DomesticCreditOpenDataSet : global::System.Data.DataSet {
        private DomesticCreditOpenDataTable tableDomesticCreditOpen;
        
        private DomesticCreditOpenDataDataTable tableDomesticCreditOpenData;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DomesticCreditOpenDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DomesticCreditOpenDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["DomesticCreditOpen"] != null)) {
                    base.Tables.Add(new DomesticCreditOpenDataTable(ds.Tables["DomesticCreditOpen"]));
                }
                if ((ds.Tables["DomesticCreditOpenData"] != null)) {
                    base.Tables.Add(new DomesticCreditOpenDataDataTable(ds.Tables["DomesticCreditOpenData"]));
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
        public DomesticCreditOpenDataTable DomesticCreditOpen {
            get {
                return this.tableDomesticCreditOpen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public DomesticCreditOpenDataDataTable DomesticCreditOpenData {
            get {
                return this.tableDomesticCreditOpenData;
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
            DomesticCreditOpenDataSet cln = ((DomesticCreditOpenDataSet)(base.Clone()));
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
                if ((ds.Tables["DomesticCreditOpen"] != null)) {
                    base.Tables.Add(new DomesticCreditOpenDataTable(ds.Tables["DomesticCreditOpen"]));
                }
                if ((ds.Tables["DomesticCreditOpenData"] != null)) {
                    base.Tables.Add(new DomesticCreditOpenDataDataTable(ds.Tables["DomesticCreditOpenData"]));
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
            this.tableDomesticCreditOpen = ((DomesticCreditOpenDataTable)(base.Tables["DomesticCreditOpen"]));
            if ((initTable == true)) {
                if ((this.tableDomesticCreditOpen != null)) {
                    this.tableDomesticCreditOpen.InitVars();
                }
            }
            this.tableDomesticCreditOpenData = ((DomesticCreditOpenDataDataTable)(base.Tables["DomesticCreditOpenData"]));
            if ((initTable == true)) {
                if ((this.tableDomesticCreditOpenData != null)) {
                    this.tableDomesticCreditOpenData.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DomesticCreditOpenDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DomesticCreditOpenDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDomesticCreditOpen = new DomesticCreditOpenDataTable();
            base.Tables.Add(this.tableDomesticCreditOpen);
            this.tableDomesticCreditOpenData = new DomesticCreditOpenDataDataTable();
            base.Tables.Add(this.tableDomesticCreditOpenData);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDomesticCreditOpen() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDomesticCreditOpenData() {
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
            DomesticCreditOpenDataSet ds = new DomesticCreditOpenDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DomesticCreditOpenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;
            
            private global::System.Data.DataColumn columnSNAME;
            
            private global::System.Data.DataColumn columnSACCOUNT;
            
            private global::System.Data.DataColumn columnANAME;
            
            private global::System.Data.DataColumn columnAACCOUNT;
            
            private global::System.Data.DataColumn columnCOBNAME;
            
            private global::System.Data.DataColumn columnCBRA;
            
            private global::System.Data.DataColumn columnBNAME;
            
            private global::System.Data.DataColumn columnBACCOUNT;
            
            private global::System.Data.DataColumn columnBCOBNAME;
            
            private global::System.Data.DataColumn columnBCBRA;
            
            private global::System.Data.DataColumn columnBPHONE;
            
            private global::System.Data.DataColumn columnBADDR;
            
            private global::System.Data.DataColumn columnBFAX;
            
            private global::System.Data.DataColumn columnBPOST;
            
            private global::System.Data.DataColumn columnOAMOUNT;
            
            private global::System.Data.DataColumn columnAGREENO;
            
            private global::System.Data.DataColumn columnOVERRATE;
            
            private global::System.Data.DataColumn columnMDATE;
            
            private global::System.Data.DataColumn columnCTYPE;
            
            private global::System.Data.DataColumn columnPTYPE;
            
            private global::System.Data.DataColumn columnPCRBA;
            
            private global::System.Data.DataColumn columnPNAME;
            
            private global::System.Data.DataColumn columnTRANMODE;
            
            private global::System.Data.DataColumn columnPTRANS;
            
            private global::System.Data.DataColumn columnTFLAG;
            
            private global::System.Data.DataColumn columnAADDR;
            
            private global::System.Data.DataColumn columnSADDR;
            
            private global::System.Data.DataColumn columnEADDR;
            
            private global::System.Data.DataColumn columnDLDATE;
            
            private global::System.Data.DataColumn columnPDATE;
            
            private global::System.Data.DataColumn columnBPAYMENT;

            private global::System.Data.DataColumn columnCARGODES;   
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataTable() {
                this.TableName = "DomesticCreditOpen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DomesticCreditOpenDataTable(global::System.Data.DataTable table) {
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
            protected DomesticCreditOpenDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SNAMEColumn {
                get {
                    return this.columnSNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SACCOUNTColumn {
                get {
                    return this.columnSACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ANAMEColumn {
                get {
                    return this.columnANAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AACCOUNTColumn {
                get {
                    return this.columnAACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COBNAMEColumn {
                get {
                    return this.columnCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CBRAColumn {
                get {
                    return this.columnCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BNAMEColumn {
                get {
                    return this.columnBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BACCOUNTColumn {
                get {
                    return this.columnBACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCOBNAMEColumn {
                get {
                    return this.columnBCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCBRAColumn {
                get {
                    return this.columnBCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPHONEColumn {
                get {
                    return this.columnBPHONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BADDRColumn {
                get {
                    return this.columnBADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BFAXColumn {
                get {
                    return this.columnBFAX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPOSTColumn {
                get {
                    return this.columnBPOST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OAMOUNTColumn {
                get {
                    return this.columnOAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AGREENOColumn {
                get {
                    return this.columnAGREENO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERRATEColumn {
                get {
                    return this.columnOVERRATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MDATEColumn {
                get {
                    return this.columnMDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTYPEColumn {
                get {
                    return this.columnCTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTYPEColumn {
                get {
                    return this.columnPTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCRBAColumn {
                get {
                    return this.columnPCRBA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNAMEColumn {
                get {
                    return this.columnPNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRANMODEColumn {
                get {
                    return this.columnTRANMODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTRANSColumn {
                get {
                    return this.columnPTRANS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TFLAGColumn {
                get {
                    return this.columnTFLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AADDRColumn {
                get {
                    return this.columnAADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SADDRColumn {
                get {
                    return this.columnSADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EADDRColumn {
                get {
                    return this.columnEADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DLDATEColumn {
                get {
                    return this.columnDLDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDATEColumn {
                get {
                    return this.columnPDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPAYMENTColumn {
                get {
                    return this.columnBPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CARGODESColumn {
                get {
                    return this.columnCARGODES;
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
            public DomesticCreditOpenRow this[int index] {
                get {
                    return ((DomesticCreditOpenRow)(this.Rows[index]));
                }
            }
            
            public event DomesticCreditOpenRowChangeEventHandler DomesticCreditOpenRowChanging;
            
            public event DomesticCreditOpenRowChangeEventHandler DomesticCreditOpenRowChanged;
            
            public event DomesticCreditOpenRowChangeEventHandler DomesticCreditOpenRowDeleting;
            
            public event DomesticCreditOpenRowChangeEventHandler DomesticCreditOpenRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDomesticCreditOpenRow(DomesticCreditOpenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenRow AddDomesticCreditOpenRow(string DSZLNO, string CORPNO, string SNAME, string SACCOUNT, string ANAME, string AACCOUNT, string COBNAME, string CBRA, string BNAME, string BACCOUNT, string BCOBNAME, string BCBRA, string BPHONE, string BADDR, string BFAX, string BPOST, string OAMOUNT, string AGREENO, string OVERRATE, string MDATE, string CTYPE, string PTYPE, string PCRBA, string PNAME, string TRANMODE, string PTRANS, string TFLAG, string AADDR, string SADDR, string EADDR, string DLDATE, string PDATE, string BPAYMENT, string CARGODES) {
                DomesticCreditOpenRow rowDomesticCreditOpenRow = ((DomesticCreditOpenRow)(this.NewRow()));
                rowDomesticCreditOpenRow.ItemArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SNAME,
                        SACCOUNT,
                        ANAME,
                        AACCOUNT,
                        COBNAME,
                        CBRA,
                        BNAME,
                        BACCOUNT,
                        BCOBNAME,
                        BCBRA,
                        BPHONE,
                        BADDR,
                        BFAX,
                        BPOST,
                        OAMOUNT,
                        AGREENO,
                        OVERRATE,
                        MDATE,
                        CTYPE,
                        PTYPE,
                        PCRBA,
                        PNAME,
                        TRANMODE,
                        PTRANS,
                        TFLAG,
                        AADDR,
                        SADDR,
                        EADDR,
                        DLDATE,
                        PDATE,
                        BPAYMENT,
                        CARGODES};
                this.Rows.Add(rowDomesticCreditOpenRow);
                return rowDomesticCreditOpenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DomesticCreditOpenDataTable cln = ((DomesticCreditOpenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DomesticCreditOpenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnSNAME = base.Columns["SNAME"];
                this.columnSACCOUNT = base.Columns["SACCOUNT"];
                this.columnANAME = base.Columns["ANAME"];
                this.columnAACCOUNT = base.Columns["AACCOUNT"];
                this.columnCOBNAME = base.Columns["COBNAME"];
                this.columnCBRA = base.Columns["CBRA"];
                this.columnBNAME = base.Columns["BNAME"];
                this.columnBACCOUNT = base.Columns["BACCOUNT"];
                this.columnBCOBNAME = base.Columns["BCOBNAME"];
                this.columnBCBRA = base.Columns["BCBRA"];
                this.columnBPHONE = base.Columns["BPHONE"];
                this.columnBADDR = base.Columns["BADDR"];
                this.columnBFAX = base.Columns["BFAX"];
                this.columnBPOST = base.Columns["BPOST"];
                this.columnOAMOUNT = base.Columns["OAMOUNT"];
                this.columnAGREENO = base.Columns["AGREENO"];
                this.columnOVERRATE = base.Columns["OVERRATE"];
                this.columnMDATE = base.Columns["MDATE"];
                this.columnCTYPE = base.Columns["CTYPE"];
                this.columnPTYPE = base.Columns["PTYPE"];
                this.columnPCRBA = base.Columns["PCRBA"];
                this.columnPNAME = base.Columns["PNAME"];
                this.columnTRANMODE = base.Columns["TRANMODE"];
                this.columnPTRANS = base.Columns["PTRANS"];
                this.columnTFLAG = base.Columns["TFLAG"];
                this.columnAADDR = base.Columns["AADDR"];
                this.columnSADDR = base.Columns["SADDR"];
                this.columnEADDR = base.Columns["EADDR"];
                this.columnDLDATE = base.Columns["DLDATE"];
                this.columnPDATE = base.Columns["PDATE"];
                this.columnBPAYMENT = base.Columns["BPAYMENT"];
                this.columnCARGODES = base.Columns["CARGODES"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnSNAME = new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNAME);
                this.columnSACCOUNT = new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSACCOUNT);
                this.columnANAME = new global::System.Data.DataColumn("ANAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANAME);
                this.columnAACCOUNT = new global::System.Data.DataColumn("AACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAACCOUNT);
                this.columnCOBNAME = new global::System.Data.DataColumn("COBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOBNAME);
                this.columnCBRA = new global::System.Data.DataColumn("CBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCBRA);
                this.columnBNAME = new global::System.Data.DataColumn("BNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBNAME);
                this.columnBACCOUNT = new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBACCOUNT);
                this.columnBCOBNAME = new global::System.Data.DataColumn("BCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCOBNAME);
                this.columnBCBRA = new global::System.Data.DataColumn("BCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCBRA);
                this.columnBPHONE = new global::System.Data.DataColumn("BPHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPHONE);
                this.columnBADDR = new global::System.Data.DataColumn("BADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBADDR);
                this.columnBFAX = new global::System.Data.DataColumn("BFAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBFAX);
                this.columnBPOST = new global::System.Data.DataColumn("BPOST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPOST);
                this.columnOAMOUNT = new global::System.Data.DataColumn("OAMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOAMOUNT);
                this.columnAGREENO = new global::System.Data.DataColumn("AGREENO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGREENO);
                this.columnOVERRATE = new global::System.Data.DataColumn("OVERRATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERRATE);
                this.columnMDATE = new global::System.Data.DataColumn("MDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMDATE);
                this.columnCTYPE = new global::System.Data.DataColumn("CTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTYPE);
                this.columnPTYPE = new global::System.Data.DataColumn("PTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTYPE);
                this.columnPCRBA = new global::System.Data.DataColumn("PCRBA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCRBA);
                this.columnPNAME = new global::System.Data.DataColumn("PNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNAME);
                this.columnTRANMODE = new global::System.Data.DataColumn("TRANMODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANMODE);
                this.columnPTRANS = new global::System.Data.DataColumn("PTRANS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTRANS);
                this.columnTFLAG = new global::System.Data.DataColumn("TFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTFLAG);
                this.columnAADDR = new global::System.Data.DataColumn("AADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAADDR);
                this.columnSADDR = new global::System.Data.DataColumn("SADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSADDR);
                this.columnEADDR = new global::System.Data.DataColumn("EADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEADDR);
                this.columnDLDATE = new global::System.Data.DataColumn("DLDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDLDATE);
                this.columnPDATE = new global::System.Data.DataColumn("PDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDATE);
                this.columnBPAYMENT = new global::System.Data.DataColumn("BPAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPAYMENT);
                this.columnCARGODES = new global::System.Data.DataColumn("CARGODES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARGODES);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenRow NewDomesticCreditOpenRow() {
                return ((DomesticCreditOpenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DomesticCreditOpenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DomesticCreditOpenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DomesticCreditOpenRowChanged != null)) {
                    this.DomesticCreditOpenRowChanged(this, new DomesticCreditOpenRowChangeEvent(((DomesticCreditOpenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DomesticCreditOpenRowChanging != null)) {
                    this.DomesticCreditOpenRowChanging(this, new DomesticCreditOpenRowChangeEvent(((DomesticCreditOpenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DomesticCreditOpenRowDeleted != null)) {
                    this.DomesticCreditOpenRowDeleted(this, new DomesticCreditOpenRowChangeEvent(((DomesticCreditOpenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DomesticCreditOpenRowDeleting != null)) {
                    this.DomesticCreditOpenRowDeleting(this, new DomesticCreditOpenRowChangeEvent(((DomesticCreditOpenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDomesticCreditOpenRow(DomesticCreditOpenRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DomesticCreditOpenDataSet ds = new DomesticCreditOpenDataSet();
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
                attribute2.FixedValue = "DomesticCreditOpenDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DomesticCreditOpenDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDSZLNO;
            
            private global::System.Data.DataColumn columnCORPNO;
            
            private global::System.Data.DataColumn columnSNAME;
            
            private global::System.Data.DataColumn columnSACCOUNT;
            
            private global::System.Data.DataColumn columnANAME;
            
            private global::System.Data.DataColumn columnAACCOUNT;
            
            private global::System.Data.DataColumn columnCOBNAME;
            
            private global::System.Data.DataColumn columnCBRA;
            
            private global::System.Data.DataColumn columnBNAME;
            
            private global::System.Data.DataColumn columnBACCOUNT;
            
            private global::System.Data.DataColumn columnBCOBNAME;
            
            private global::System.Data.DataColumn columnBCBRA;
            
            private global::System.Data.DataColumn columnBPHONE;
            
            private global::System.Data.DataColumn columnBADDR;
            
            private global::System.Data.DataColumn columnBFAX;
            
            private global::System.Data.DataColumn columnBPOST;
            
            private global::System.Data.DataColumn columnOAMOUNT;
            
            private global::System.Data.DataColumn columnAGREENO;
            
            private global::System.Data.DataColumn columnOVERRATE;
            
            private global::System.Data.DataColumn columnMDATE;
            
            private global::System.Data.DataColumn columnCTYPE;
            
            private global::System.Data.DataColumn columnPTYPE;
            
            private global::System.Data.DataColumn columnPCRBA;
            
            private global::System.Data.DataColumn columnPNAME;
            
            private global::System.Data.DataColumn columnTRANMODE;
            
            private global::System.Data.DataColumn columnPTRANS;
            
            private global::System.Data.DataColumn columnTFLAG;
            
            private global::System.Data.DataColumn columnAADDR;
            
            private global::System.Data.DataColumn columnSADDR;
            
            private global::System.Data.DataColumn columnEADDR;
            
            private global::System.Data.DataColumn columnDLDATE;
            
            private global::System.Data.DataColumn columnPDATE;
            
            private global::System.Data.DataColumn columnBPAYMENT;
            
            private global::System.Data.DataColumn columnCARGODES;
           
            private global::System.Data.DataColumn columnRECORDF;
            
            private global::System.Data.DataColumn columnCOUNTER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataDataTable() {
                this.TableName = "DomesticCreditOpenData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DomesticCreditOpenDataDataTable(global::System.Data.DataTable table) {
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
            protected DomesticCreditOpenDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SNAMEColumn {
                get {
                    return this.columnSNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SACCOUNTColumn {
                get {
                    return this.columnSACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ANAMEColumn {
                get {
                    return this.columnANAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AACCOUNTColumn {
                get {
                    return this.columnAACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COBNAMEColumn {
                get {
                    return this.columnCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CBRAColumn {
                get {
                    return this.columnCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BNAMEColumn {
                get {
                    return this.columnBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BACCOUNTColumn {
                get {
                    return this.columnBACCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCOBNAMEColumn {
                get {
                    return this.columnBCOBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCBRAColumn {
                get {
                    return this.columnBCBRA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPHONEColumn {
                get {
                    return this.columnBPHONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BADDRColumn {
                get {
                    return this.columnBADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BFAXColumn {
                get {
                    return this.columnBFAX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPOSTColumn {
                get {
                    return this.columnBPOST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OAMOUNTColumn {
                get {
                    return this.columnOAMOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AGREENOColumn {
                get {
                    return this.columnAGREENO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVERRATEColumn {
                get {
                    return this.columnOVERRATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MDATEColumn {
                get {
                    return this.columnMDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CTYPEColumn {
                get {
                    return this.columnCTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTYPEColumn {
                get {
                    return this.columnPTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCRBAColumn {
                get {
                    return this.columnPCRBA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNAMEColumn {
                get {
                    return this.columnPNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRANMODEColumn {
                get {
                    return this.columnTRANMODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTRANSColumn {
                get {
                    return this.columnPTRANS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TFLAGColumn {
                get {
                    return this.columnTFLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AADDRColumn {
                get {
                    return this.columnAADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SADDRColumn {
                get {
                    return this.columnSADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EADDRColumn {
                get {
                    return this.columnEADDR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DLDATEColumn {
                get {
                    return this.columnDLDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDATEColumn {
                get {
                    return this.columnPDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BPAYMENTColumn {
                get {
                    return this.columnBPAYMENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CARGODESColumn {
                get {
                    return this.columnCARGODES;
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
            public DomesticCreditOpenDataRow this[int index] {
                get {
                    return ((DomesticCreditOpenDataRow)(this.Rows[index]));
                }
            }
            
            public event DomesticCreditOpenDataRowChangeEventHandler DomesticCreditOpenDataRowChanging;
            
            public event DomesticCreditOpenDataRowChangeEventHandler DomesticCreditOpenDataRowChanged;
            
            public event DomesticCreditOpenDataRowChangeEventHandler DomesticCreditOpenDataRowDeleting;
            
            public event DomesticCreditOpenDataRowChangeEventHandler DomesticCreditOpenDataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDomesticCreditOpenDataRow(DomesticCreditOpenDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataRow AddDomesticCreditOpenDataRow(string DSZLNO, string CORPNO, string SNAME, string SACCOUNT, string ANAME, string AACCOUNT, string COBNAME, string CBRA, string BNAME, string BACCOUNT, string BCOBNAME, string BCBRA, string BPHONE, string BADDR, string BFAX, string BPOST, string OAMOUNT, string AGREENO, string OVERRATE, string MDATE, string CTYPE, string PTYPE, string PCRBA, string PNAME, string TRANMODE, string PTRANS, string TFLAG, string AADDR, string SADDR, string EADDR, string DLDATE, string PDATE, string BPAYMENT, string CARGODES, string RECORDF, string COUNTER) {
                DomesticCreditOpenDataRow rowDomesticCreditOpenDataRow = ((DomesticCreditOpenDataRow)(this.NewRow()));
                rowDomesticCreditOpenDataRow.ItemArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SNAME,
                        SACCOUNT,
                        ANAME,
                        AACCOUNT,
                        COBNAME,
                        CBRA,
                        BNAME,
                        BACCOUNT,
                        BCOBNAME,
                        BCBRA,
                        BPHONE,
                        BADDR,
                        BFAX,
                        BPOST,
                        OAMOUNT,
                        AGREENO,
                        OVERRATE,
                        MDATE,
                        CTYPE,
                        PTYPE,
                        PCRBA,
                        PNAME,
                        TRANMODE,
                        PTRANS,
                        TFLAG,
                        AADDR,
                        SADDR,
                        EADDR,
                        DLDATE,
                        PDATE,
                        BPAYMENT,
                        CARGODES,
                        RECORDF,
                        COUNTER};
                this.Rows.Add(rowDomesticCreditOpenDataRow);
                return rowDomesticCreditOpenDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DomesticCreditOpenDataDataTable cln = ((DomesticCreditOpenDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DomesticCreditOpenDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDSZLNO = base.Columns["DSZLNO"];
                this.columnCORPNO = base.Columns["CORPNO"];
                this.columnSNAME = base.Columns["SNAME"];
                this.columnSACCOUNT = base.Columns["SACCOUNT"];
                this.columnANAME = base.Columns["ANAME"];
                this.columnAACCOUNT = base.Columns["AACCOUNT"];
                this.columnCOBNAME = base.Columns["COBNAME"];
                this.columnCBRA = base.Columns["CBRA"];
                this.columnBNAME = base.Columns["BNAME"];
                this.columnBACCOUNT = base.Columns["BACCOUNT"];
                this.columnBCOBNAME = base.Columns["BCOBNAME"];
                this.columnBCBRA = base.Columns["BCBRA"];
                this.columnBPHONE = base.Columns["BPHONE"];
                this.columnBADDR = base.Columns["BADDR"];
                this.columnBFAX = base.Columns["BFAX"];
                this.columnBPOST = base.Columns["BPOST"];
                this.columnOAMOUNT = base.Columns["OAMOUNT"];
                this.columnAGREENO = base.Columns["AGREENO"];
                this.columnOVERRATE = base.Columns["OVERRATE"];
                this.columnMDATE = base.Columns["MDATE"];
                this.columnCTYPE = base.Columns["CTYPE"];
                this.columnPTYPE = base.Columns["PTYPE"];
                this.columnPCRBA = base.Columns["PCRBA"];
                this.columnPNAME = base.Columns["PNAME"];
                this.columnTRANMODE = base.Columns["TRANMODE"];
                this.columnPTRANS = base.Columns["PTRANS"];
                this.columnTFLAG = base.Columns["TFLAG"];
                this.columnAADDR = base.Columns["AADDR"];
                this.columnSADDR = base.Columns["SADDR"];
                this.columnEADDR = base.Columns["EADDR"];
                this.columnDLDATE = base.Columns["DLDATE"];
                this.columnPDATE = base.Columns["PDATE"];
                this.columnBPAYMENT = base.Columns["BPAYMENT"];
                this.columnCARGODES = base.Columns["CARGODES"];
                this.columnRECORDF = base.Columns["RECORDF"];
                this.columnCOUNTER = base.Columns["COUNTER"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDSZLNO = new global::System.Data.DataColumn("DSZLNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSZLNO);
                this.columnCORPNO = new global::System.Data.DataColumn("CORPNO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCORPNO);
                this.columnSNAME = new global::System.Data.DataColumn("SNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNAME);
                this.columnSACCOUNT = new global::System.Data.DataColumn("SACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSACCOUNT);
                this.columnANAME = new global::System.Data.DataColumn("ANAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANAME);
                this.columnAACCOUNT = new global::System.Data.DataColumn("AACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAACCOUNT);
                this.columnCOBNAME = new global::System.Data.DataColumn("COBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOBNAME);
                this.columnCBRA = new global::System.Data.DataColumn("CBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCBRA);
                this.columnBNAME = new global::System.Data.DataColumn("BNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBNAME);
                this.columnBACCOUNT = new global::System.Data.DataColumn("BACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBACCOUNT);
                this.columnBCOBNAME = new global::System.Data.DataColumn("BCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCOBNAME);
                this.columnBCBRA = new global::System.Data.DataColumn("BCBRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCBRA);
                this.columnBPHONE = new global::System.Data.DataColumn("BPHONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPHONE);
                this.columnBADDR = new global::System.Data.DataColumn("BADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBADDR);
                this.columnBFAX = new global::System.Data.DataColumn("BFAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBFAX);
                this.columnBPOST = new global::System.Data.DataColumn("BPOST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPOST);
                this.columnOAMOUNT = new global::System.Data.DataColumn("OAMOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOAMOUNT);
                this.columnAGREENO = new global::System.Data.DataColumn("AGREENO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGREENO);
                this.columnOVERRATE = new global::System.Data.DataColumn("OVERRATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVERRATE);
                this.columnMDATE = new global::System.Data.DataColumn("MDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMDATE);
                this.columnCTYPE = new global::System.Data.DataColumn("CTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTYPE);
                this.columnPTYPE = new global::System.Data.DataColumn("PTYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTYPE);
                this.columnPCRBA = new global::System.Data.DataColumn("PCRBA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCRBA);
                this.columnPNAME = new global::System.Data.DataColumn("PNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNAME);
                this.columnTRANMODE = new global::System.Data.DataColumn("TRANMODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRANMODE);
                this.columnPTRANS = new global::System.Data.DataColumn("PTRANS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTRANS);
                this.columnTFLAG = new global::System.Data.DataColumn("TFLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTFLAG);
                this.columnAADDR = new global::System.Data.DataColumn("AADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAADDR);
                this.columnSADDR = new global::System.Data.DataColumn("SADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSADDR);
                this.columnEADDR = new global::System.Data.DataColumn("EADDR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEADDR);
                this.columnDLDATE = new global::System.Data.DataColumn("DLDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDLDATE);
                this.columnPDATE = new global::System.Data.DataColumn("PDATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDATE);
                this.columnBPAYMENT = new global::System.Data.DataColumn("BPAYMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBPAYMENT);
                this.columnCARGODES = new global::System.Data.DataColumn("CARGODES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARGODES);
                this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECORDF);
                this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOUNTER);
                this.columnRECORDF.Caption = "Column2";
                this.columnCOUNTER.Caption = "Column3";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataRow NewDomesticCreditOpenDataRow() {
                return ((DomesticCreditOpenDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DomesticCreditOpenDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DomesticCreditOpenDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DomesticCreditOpenDataRowChanged != null)) {
                    this.DomesticCreditOpenDataRowChanged(this, new DomesticCreditOpenDataRowChangeEvent(((DomesticCreditOpenDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DomesticCreditOpenDataRowChanging != null)) {
                    this.DomesticCreditOpenDataRowChanging(this, new DomesticCreditOpenDataRowChangeEvent(((DomesticCreditOpenDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DomesticCreditOpenDataRowDeleted != null)) {
                    this.DomesticCreditOpenDataRowDeleted(this, new DomesticCreditOpenDataRowChangeEvent(((DomesticCreditOpenDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DomesticCreditOpenDataRowDeleting != null)) {
                    this.DomesticCreditOpenDataRowDeleting(this, new DomesticCreditOpenDataRowChangeEvent(((DomesticCreditOpenDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDomesticCreditOpenDataRow(DomesticCreditOpenDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DomesticCreditOpenDataSet ds = new DomesticCreditOpenDataSet();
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
                attribute2.FixedValue = "DomesticCreditOpenDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DomesticCreditOpenRow : global::System.Data.DataRow {
            
            private DomesticCreditOpenDataTable tableDomesticCreditOpen;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DomesticCreditOpenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDomesticCreditOpen = ((DomesticCreditOpenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.SNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.SNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.SACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.SACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ANAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.ANAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“ANAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.ANAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.AACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“AACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.AACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COBNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.COBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“COBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.COBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CBRA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.CBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“CBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.CBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCOBNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BCOBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BCOBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCBRA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPHONE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BPHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BPHONE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BPHONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BFAX {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BFAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BFAX”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BFAXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPOST {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BPOSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BPOST”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BPOSTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OAMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.OAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“OAMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.OAMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AGREENO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.AGREENOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“AGREENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.AGREENOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERRATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.OVERRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“OVERRATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.OVERRATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.MDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“MDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.MDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTYPE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.CTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“CTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.CTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTYPE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.PTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“PTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.PTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PCRBA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.PCRBAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“PCRBA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.PCRBAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.PNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“PNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.PNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRANMODE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.TRANMODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“TRANMODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.TRANMODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTRANS {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.PTRANSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“PTRANS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.PTRANSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TFLAG {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.TFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“TFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.TFLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.AADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“AADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.AADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.SADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“SADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.SADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.EADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“EADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.EADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DLDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.DLDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“DLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.DLDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.PDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“PDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.PDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPAYMENT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.BPAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“BPAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.BPAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CARGODES {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpen.CARGODESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpen”中列“CARGODES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpen.CARGODESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableDomesticCreditOpen.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableDomesticCreditOpen.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableDomesticCreditOpen.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableDomesticCreditOpen.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.SNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSNAMENull() {
                this[this.tableDomesticCreditOpen.SNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.SACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSACCOUNTNull() {
                this[this.tableDomesticCreditOpen.SACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsANAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.ANAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANAMENull() {
                this[this.tableDomesticCreditOpen.ANAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.AACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAACCOUNTNull() {
                this[this.tableDomesticCreditOpen.AACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.COBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOBNAMENull() {
                this[this.tableDomesticCreditOpen.COBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCBRANull() {
                return this.IsNull(this.tableDomesticCreditOpen.CBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCBRANull() {
                this[this.tableDomesticCreditOpen.CBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.BNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBNAMENull() {
                this[this.tableDomesticCreditOpen.BNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.BACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBACCOUNTNull() {
                this[this.tableDomesticCreditOpen.BACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCOBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.BCOBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCOBNAMENull() {
                this[this.tableDomesticCreditOpen.BCOBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCBRANull() {
                return this.IsNull(this.tableDomesticCreditOpen.BCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCBRANull() {
                this[this.tableDomesticCreditOpen.BCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPHONENull() {
                return this.IsNull(this.tableDomesticCreditOpen.BPHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPHONENull() {
                this[this.tableDomesticCreditOpen.BPHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpen.BADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBADDRNull() {
                this[this.tableDomesticCreditOpen.BADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBFAXNull() {
                return this.IsNull(this.tableDomesticCreditOpen.BFAXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBFAXNull() {
                this[this.tableDomesticCreditOpen.BFAXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPOSTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.BPOSTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPOSTNull() {
                this[this.tableDomesticCreditOpen.BPOSTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOAMOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.OAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOAMOUNTNull() {
                this[this.tableDomesticCreditOpen.OAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAGREENONull() {
                return this.IsNull(this.tableDomesticCreditOpen.AGREENOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAGREENONull() {
                this[this.tableDomesticCreditOpen.AGREENOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERRATENull() {
                return this.IsNull(this.tableDomesticCreditOpen.OVERRATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERRATENull() {
                this[this.tableDomesticCreditOpen.OVERRATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMDATENull() {
                return this.IsNull(this.tableDomesticCreditOpen.MDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMDATENull() {
                this[this.tableDomesticCreditOpen.MDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTYPENull() {
                return this.IsNull(this.tableDomesticCreditOpen.CTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTYPENull() {
                this[this.tableDomesticCreditOpen.CTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTYPENull() {
                return this.IsNull(this.tableDomesticCreditOpen.PTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTYPENull() {
                this[this.tableDomesticCreditOpen.PTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPCRBANull() {
                return this.IsNull(this.tableDomesticCreditOpen.PCRBAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPCRBANull() {
                this[this.tableDomesticCreditOpen.PCRBAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpen.PNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNAMENull() {
                this[this.tableDomesticCreditOpen.PNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRANMODENull() {
                return this.IsNull(this.tableDomesticCreditOpen.TRANMODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRANMODENull() {
                this[this.tableDomesticCreditOpen.TRANMODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTRANSNull() {
                return this.IsNull(this.tableDomesticCreditOpen.PTRANSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTRANSNull() {
                this[this.tableDomesticCreditOpen.PTRANSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTFLAGNull() {
                return this.IsNull(this.tableDomesticCreditOpen.TFLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTFLAGNull() {
                this[this.tableDomesticCreditOpen.TFLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpen.AADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAADDRNull() {
                this[this.tableDomesticCreditOpen.AADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpen.SADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSADDRNull() {
                this[this.tableDomesticCreditOpen.SADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpen.EADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEADDRNull() {
                this[this.tableDomesticCreditOpen.EADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDLDATENull() {
                return this.IsNull(this.tableDomesticCreditOpen.DLDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDLDATENull() {
                this[this.tableDomesticCreditOpen.DLDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDATENull() {
                return this.IsNull(this.tableDomesticCreditOpen.PDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDATENull() {
                this[this.tableDomesticCreditOpen.PDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPAYMENTNull() {
                return this.IsNull(this.tableDomesticCreditOpen.BPAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPAYMENTNull() {
                this[this.tableDomesticCreditOpen.BPAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARGODESNull() {
                return this.IsNull(this.tableDomesticCreditOpen.CARGODESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARGODESNull() {
                this[this.tableDomesticCreditOpen.CARGODESColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DomesticCreditOpenDataRow : global::System.Data.DataRow {
            
            private DomesticCreditOpenDataDataTable tableDomesticCreditOpenData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DomesticCreditOpenDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDomesticCreditOpenData = ((DomesticCreditOpenDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSZLNO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.DSZLNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“DSZLNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.DSZLNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CORPNO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.CORPNOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“CORPNO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.CORPNOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.SNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“SNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.SNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.SACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“SACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.SACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ANAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.ANAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“ANAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.ANAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.AACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“AACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.AACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COBNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.COBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“COBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.COBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CBRA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.CBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“CBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.CBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BACCOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BACCOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BACCOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BACCOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCOBNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BCOBNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BCOBNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BCOBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCBRA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BCBRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BCBRA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BCBRAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPHONE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BPHONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BPHONE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BPHONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BFAX {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BFAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BFAX”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BFAXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPOST {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BPOSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BPOST”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BPOSTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OAMOUNT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.OAMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“OAMOUNT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.OAMOUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AGREENO {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.AGREENOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“AGREENO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.AGREENOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OVERRATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.OVERRATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“OVERRATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.OVERRATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.MDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“MDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.MDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CTYPE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.CTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“CTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.CTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTYPE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.PTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“PTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.PTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PCRBA {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.PCRBAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“PCRBA”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.PCRBAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PNAME {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.PNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“PNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.PNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRANMODE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.TRANMODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“TRANMODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.TRANMODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTRANS {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.PTRANSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“PTRANS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.PTRANSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TFLAG {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.TFLAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“TFLAG”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.TFLAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.AADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“AADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.AADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.SADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“SADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.SADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EADDR {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.EADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“EADDR”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.EADDRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DLDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.DLDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“DLDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.DLDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDATE {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.PDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“PDATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.PDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BPAYMENT {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.BPAYMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“BPAYMENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.BPAYMENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CARGODES {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.CARGODESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“CARGODES”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.CARGODESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RECORDF {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.RECORDFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“RECORDF”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.RECORDFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COUNTER {
                get {
                    try {
                        return ((string)(this[this.tableDomesticCreditOpenData.COUNTERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“DomesticCreditOpenData”中列“COUNTER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableDomesticCreditOpenData.COUNTERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSZLNONull() {
                return this.IsNull(this.tableDomesticCreditOpenData.DSZLNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSZLNONull() {
                this[this.tableDomesticCreditOpenData.DSZLNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCORPNONull() {
                return this.IsNull(this.tableDomesticCreditOpenData.CORPNOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCORPNONull() {
                this[this.tableDomesticCreditOpenData.CORPNOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.SNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSNAMENull() {
                this[this.tableDomesticCreditOpenData.SNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.SACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSACCOUNTNull() {
                this[this.tableDomesticCreditOpenData.SACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsANAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.ANAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANAMENull() {
                this[this.tableDomesticCreditOpenData.ANAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.AACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAACCOUNTNull() {
                this[this.tableDomesticCreditOpenData.AACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.COBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOBNAMENull() {
                this[this.tableDomesticCreditOpenData.COBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCBRANull() {
                return this.IsNull(this.tableDomesticCreditOpenData.CBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCBRANull() {
                this[this.tableDomesticCreditOpenData.CBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBNAMENull() {
                this[this.tableDomesticCreditOpenData.BNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBACCOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BACCOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBACCOUNTNull() {
                this[this.tableDomesticCreditOpenData.BACCOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCOBNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BCOBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCOBNAMENull() {
                this[this.tableDomesticCreditOpenData.BCOBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCBRANull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BCBRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCBRANull() {
                this[this.tableDomesticCreditOpenData.BCBRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPHONENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BPHONEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPHONENull() {
                this[this.tableDomesticCreditOpenData.BPHONEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBADDRNull() {
                this[this.tableDomesticCreditOpenData.BADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBFAXNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BFAXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBFAXNull() {
                this[this.tableDomesticCreditOpenData.BFAXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPOSTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BPOSTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPOSTNull() {
                this[this.tableDomesticCreditOpenData.BPOSTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOAMOUNTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.OAMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOAMOUNTNull() {
                this[this.tableDomesticCreditOpenData.OAMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAGREENONull() {
                return this.IsNull(this.tableDomesticCreditOpenData.AGREENOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAGREENONull() {
                this[this.tableDomesticCreditOpenData.AGREENOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVERRATENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.OVERRATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVERRATENull() {
                this[this.tableDomesticCreditOpenData.OVERRATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMDATENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.MDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMDATENull() {
                this[this.tableDomesticCreditOpenData.MDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCTYPENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.CTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCTYPENull() {
                this[this.tableDomesticCreditOpenData.CTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTYPENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.PTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTYPENull() {
                this[this.tableDomesticCreditOpenData.PTYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPCRBANull() {
                return this.IsNull(this.tableDomesticCreditOpenData.PCRBAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPCRBANull() {
                this[this.tableDomesticCreditOpenData.PCRBAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPNAMENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.PNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPNAMENull() {
                this[this.tableDomesticCreditOpenData.PNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRANMODENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.TRANMODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRANMODENull() {
                this[this.tableDomesticCreditOpenData.TRANMODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPTRANSNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.PTRANSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPTRANSNull() {
                this[this.tableDomesticCreditOpenData.PTRANSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTFLAGNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.TFLAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTFLAGNull() {
                this[this.tableDomesticCreditOpenData.TFLAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.AADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAADDRNull() {
                this[this.tableDomesticCreditOpenData.AADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.SADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSADDRNull() {
                this[this.tableDomesticCreditOpenData.SADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEADDRNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.EADDRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEADDRNull() {
                this[this.tableDomesticCreditOpenData.EADDRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDLDATENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.DLDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDLDATENull() {
                this[this.tableDomesticCreditOpenData.DLDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDATENull() {
                return this.IsNull(this.tableDomesticCreditOpenData.PDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDATENull() {
                this[this.tableDomesticCreditOpenData.PDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBPAYMENTNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.BPAYMENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBPAYMENTNull() {
                this[this.tableDomesticCreditOpenData.BPAYMENTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARGODESNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.CARGODESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARGODESNull() {
                this[this.tableDomesticCreditOpenData.CARGODESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRECORDFNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.RECORDFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRECORDFNull() {
                this[this.tableDomesticCreditOpenData.RECORDFColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOUNTERNull() {
                return this.IsNull(this.tableDomesticCreditOpenData.COUNTERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOUNTERNull() {
                this[this.tableDomesticCreditOpenData.COUNTERColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DomesticCreditOpenRowChangeEvent : global::System.EventArgs {
            
            private DomesticCreditOpenRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenRowChangeEvent(DomesticCreditOpenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenRow Row {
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
        public class DomesticCreditOpenDataRowChangeEvent : global::System.EventArgs {
            
            private DomesticCreditOpenDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataRowChangeEvent(DomesticCreditOpenDataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomesticCreditOpenDataRow Row {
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
        
        public delegate void DomesticCreditOpenDataRowChangeEventHandler(object sender, DomesticCreditOpenDataRowChangeEvent e);
        
        public delegate void DomesticCreditOpenRowChangeEventHandler(object sender, DomesticCreditOpenRowChangeEvent e);
    }
}

#pragma warning restore 1591
