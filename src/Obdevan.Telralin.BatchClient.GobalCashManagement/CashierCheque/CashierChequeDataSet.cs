/*
 * Defines a strongly typed DataSet with two tables: CashierCheque, with 18 string columns, and
 * CashierChequeData, with the same 18 columns plus RECORDF and COUNTER. Nested classes supply
 * typed rows, row-change event arguments and delegates. The public constructor builds the schema
 * in code through InitClass. The deserialization constructor, ReadXmlSerializable and Clone
 * rebuild or copy the schema instead, then call InitVars so the cached table and column fields
 * point at the live objects, looked up by name. Each typed row reads and writes cells through its
 * owning table's cached column fields, so those fields must stay in step with Columns. Removing a
 * table or relation fires SchemaChanged, which re-runs InitVars.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque {
    
    
    /// <summary>
    ///表示类型化数据集。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("CashierChequeDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class CashierChequeDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table named CashierCheque in Tables. InitClass sets it directly,
        /// and InitVars re-reads it by name. It becomes null when that table is removed or is
        /// absent after reading a stream.
        /// </summary>
        private CashierChequeDataTable tableCashierCheque;
        
        /// <summary>
        /// Cached reference to the table named CashierChequeData, kept in step with Tables the same
        /// way as tableCashierCheque.
        /// </summary>
        private CashierChequeDataDataTable tableCashierChequeData;

        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts at IncludeSchema, so
        /// the schema is written along with the data unless a caller changes it. Clone copies this
        /// value to the new instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Builds an empty data set holding both tables. InitClass runs between BeginInit and
		/// EndInit, so the properties and tables are set up as one initialization batch. The
		/// SchemaChanged handler is attached only after InitClass, so the two table additions made
		/// there never reach it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public CashierChequeDataSet() {
			this.BeginInit();
            this.InitClass();
			// One handler instance is attached to both Tables and Relations. It acts only on
			// removals, as SchemaChanged shows.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}
		
		/// <summary>
		/// Deserialization constructor. Passing false tells the base constructor not to build the
		/// schema itself for the XML format, which leaves that work to this body. The body then
		/// handles either a binary payload or an XML payload whose schema is included or excluded.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected CashierChequeDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context, false) {
			// For a binary payload, the tables are only looked up by name through InitVars(false).
			// Each table's column fields are not re-bound, the schema handler is attached, and the
			// method returns before any XML schema string is read.
			if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The XML form stores the schema as text under the key "XmlSchema". It is read before
			// the data because both branches below must create columns before GetSerializationData
			// can fill rows.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			// With IncludeSchema, the schema is first parsed into a separate plain DataSet. Each
			// known table can then be replaced by its typed class before anything is merged into
			// this instance.
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				// This plain DataSet exists only to hold the parsed schema. Its tables are not
				// kept; Merge copies their structure into this instance below.
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
				// Each typed table comes from the copy constructor, which copies the name and a
				// few settings but no columns. The typed table therefore starts empty and gets its
				// columns from Merge. A table name missing from the schema just leaves that typed
				// table out.
				if ((ds.Tables["CashierCheque"] != null)) {
					base.Tables.Add(new CashierChequeDataTable(ds.Tables["CashierCheque"]));
				}
				if ((ds.Tables["CashierChequeData"] != null)) {
					base.Tables.Add(new CashierChequeDataDataTable(ds.Tables["CashierChequeData"]));
				}
				// Copies the data set level settings from the parsed schema, so this instance
				// carries the stream's name, prefix, namespace, locale, case rule and constraint
				// setting.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// Merge with preserveChanges false and MissingSchemaAction.Add copies the parsed
				// structure into this set. Columns are added to the empty typed tables, and any
				// other tables or relations are added as plain objects. Example: a schema holding
				// only CashierChequeData yields one typed table, and tableCashierCheque stays null
				// after InitVars.
				this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge, because the column fields can only be found by name once
                // Merge has created the columns.
                this.InitVars();
			}
			else {
				// When the schema is excluded, the schema text is read straight into this instance
				// rather than through a separate DataSet.
				this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
			}
			// Loads the row data only after the schema is in place, so the rows have columns to
			// fill.
			this.GetSerializationData(info, context);
			// Attached last, so none of the table additions made during deserialization reach
			// SchemaChanged.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		/// <summary>
		/// Typed access to the CashierCheque table. It returns the cached field, so it is null when
		/// that table is not part of the set. Browsable(false) hides it from property grids.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public CashierChequeDataTable CashierCheque {
			get {
				return this.tableCashierCheque;
			}
		}
		
		/// <summary>
		/// Typed access to the CashierChequeData table. Like CashierCheque, it returns the cached
		/// field and is null when the table is absent.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public CashierChequeDataDataTable CashierChequeData {
			get {
				return this.tableCashierChequeData;
			}
		}
		
		/// <summary>
		/// Overridden so the mode lives in this class's field. InitClass and Clone both write
		/// through this setter, and the serialization paths read the mode to choose between
		/// IncludeSchema and ExcludeSchema handling.
		/// </summary>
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
		
		/// <summary>
		/// Hides the base Tables only to attach the Hidden designer attribute. It returns the same
		/// collection object, so additions and removals made through it still raise SchemaChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataTableCollection Tables {
			get {
				return base.Tables;
			}
		}
		
		/// <summary>
		/// Hides the base Relations for the same designer attribute. Removing a relation through it
		/// also triggers SchemaChanged and thus InitVars.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataRelationCollection Relations {
			get {
				return base.Relations;
			}
		}
		
		/// <summary>
		/// Called by the base DataSet when it reads content whose schema was excluded. It builds
		/// both typed tables from code so the incoming data has columns to go into.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
            this.InitClass();
			this.EndInit();
		}
		
		/// <summary>
		/// base.Clone creates another CashierChequeDataSet with the same tables and columns but no
		/// rows. InitVars then binds the copy's cached fields to the tables it actually holds. The
		/// serialization mode is copied explicitly because it lives in this class's field;
		/// otherwise the copy would keep the IncludeSchema value its own InitClass set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override global::System.Data.DataSet Clone() {
			CashierChequeDataSet cln = ((CashierChequeDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
		
		/// <summary>
		/// Returning false stops the designer from persisting the Tables collection, since
		/// InitClass recreates the tables in code.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		/// <summary>
		/// Returning false stops the designer from persisting Relations; this set defines no
		/// relations of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		/// <summary>
		/// Reads the set from XML when it is used through XML serialization. The schema mode is
		/// decided by inspecting the reader. With IncludeSchema, the current content is discarded
		/// and the whole stream, schema and rows, goes through a plain DataSet, typed wrappers and
		/// Merge, as in the deserialization constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				// Reset removes all tables and relations. Each removal fires SchemaChanged, so the
				// cached fields are null from here until the InitVars call at the end of this
				// branch.
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				// The plain DataSet reads both the inline schema and the rows. Only its table
				// names decide which typed wrappers are created next.
				ds.ReadXml(reader);
				if ((ds.Tables["CashierCheque"] != null)) {
					base.Tables.Add(new CashierChequeDataTable(ds.Tables["CashierCheque"]));
				}
				if ((ds.Tables["CashierChequeData"] != null)) {
					base.Tables.Add(new CashierChequeDataDataTable(ds.Tables["CashierChequeData"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// Merge brings the columns, rows and any extra tables into this instance, and
				// InitVars then finds the columns that the merge created.
				this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
			}
			else {
				// Without an included schema, the XML is read into the tables this instance
				// already has. InitVars then re-binds the table and column fields to whatever
				// Tables now holds.
				this.ReadXml(reader);
                this.InitVars();
            }
		}

		/// <summary>
		/// Writes this set's schema to an in-memory stream and parses it back as an XmlSchema
		/// object. Both schema provider methods and the base XML serialization use the result.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			// A null encoding passed to XmlTextWriter makes it write UTF-8 without an encoding
			// attribute in the declaration.
			this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			// Rewinding is required. After writing, the stream position is at the end, and the
			// reader would otherwise see no content.
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}
		
		/// <summary>
		/// Shorthand that re-binds both table fields and, through each table's own InitVars, all of
		/// their column fields.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
            this.InitVars(true);
        }
		
		/// <summary>
		/// Tables are looked up by fixed names. Tables[name] yields null for a missing table, and
		/// the cast throws InvalidCastException if a table of that name exists but is a plain
		/// DataTable. With initTable false, only the two table fields change, and each table keeps
		/// its current column fields.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars(bool initTable) {
            this.tableCashierCheque = ((CashierChequeDataTable)(base.Tables["CashierCheque"]));
			if ((initTable == true)) {
				if ((this.tableCashierCheque != null)) {
					this.tableCashierCheque.InitVars();
				}
			}
            this.tableCashierChequeData = ((CashierChequeDataDataTable)(base.Tables["CashierChequeData"]));
			if ((initTable == true)) {
				if ((this.tableCashierChequeData != null)) {
					this.tableCashierChequeData.InitVars();
				}
			}
		}
		
		/// <summary>
		/// Sets the fixed identity of the set and creates both tables through their parameterless
		/// constructors, which add their own columns. Tables are added in order, CashierCheque
		/// first, so Tables[0] and Tables[1] follow that order.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			this.DataSetName = "CashierChequeDataSet";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/CashierChequeDataSet.xsd";
			// Constraint checking is switched on here, although this set declares no keys or
			// relations of its own.
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableCashierCheque = new CashierChequeDataTable();
			base.Tables.Add(this.tableCashierCheque);
			this.tableCashierChequeData = new CashierChequeDataDataTable();
			base.Tables.Add(this.tableCashierChequeData);
		}
		
		/// <summary>
		/// Keeps the designer from writing out the CashierCheque property, because the table is
		/// rebuilt by InitClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeCashierCheque() {
			return false;
		}
		
		/// <summary>
		/// Keeps the designer from writing out the CashierChequeData property, for the same reason
		/// as ShouldSerializeCashierCheque.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeCashierChequeData() {
			return false;
		}
		
		/// <summary>
		/// Shared handler for the Tables and Relations change events. Only Remove triggers
		/// InitVars, so after a table is removed its field becomes null instead of pointing at a
		/// detached table. Additions are ignored, so a table added later is not picked up until
		/// InitVars runs by another route.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		
		/// <summary>
		/// Schema provider named in this class's XmlSchemaProviderAttribute. It builds a throwaway
		/// instance, adds that instance's full schema to the given set, and returns a complex type.
		/// The type's only content is a sequence holding one wildcard element limited to the data
		/// set's namespace.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			CashierChequeDataSet ds = new CashierChequeDataSet();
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
		/// Signature of the typed row events on CashierChequeDataDataTable. The event argument
		/// carries the row already cast to CashierChequeDataRow, together with its DataRowAction.
		/// </summary>
		public delegate void CashierChequeDataRowChangeEventHandler(object sender, CashierChequeDataRowChangeEvent e);
		
		/// <summary>
		/// Signature of the typed row events on CashierChequeDataTable. The argument carries a
		/// CashierChequeRow and the action the base table reported.
		/// </summary>
		public delegate void CashierChequeRowChangeEventHandler(object sender, CashierChequeRowChangeEvent e);
		
		/// <summary>
		///表示强类型的行的集合。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class CashierChequeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
			/// <summary>
			/// Column fields for the 18 columns of CashierCheque. InitClass sets each one when the
			/// table builds its own columns, and InitVars looks each one up by name. A field is
			/// null when its column is missing.
			/// </summary>
			private global::System.Data.DataColumn columnDSZLNO;

			private global::System.Data.DataColumn columnCORPNO;
			
			private global::System.Data.DataColumn columnSDATE;
			
			private global::System.Data.DataColumn columnSNAME;
			
			private global::System.Data.DataColumn columnONAME;
			
			private global::System.Data.DataColumn columnOACCOUNT;
			
			private global::System.Data.DataColumn columnOCOBNAME;
			
			private global::System.Data.DataColumn columnOCBRA;
			
			private global::System.Data.DataColumn columnRNAME;
			
			private global::System.Data.DataColumn columnRACCOUNT;
			
			private global::System.Data.DataColumn columnPAIDCBRA;
			
			private global::System.Data.DataColumn columnCURRTYPE;
			
			private global::System.Data.DataColumn columnPFLAG;
			
			private global::System.Data.DataColumn columnAMOUNT;
			
			private global::System.Data.DataColumn columnPAYDATE;
			
			private global::System.Data.DataColumn columnUSE;
			
			private global::System.Data.DataColumn columnNOTES;
			
			private global::System.Data.DataColumn columnADDR;
		
			/// <summary>
			/// Creates the table named CashierCheque and adds its 18 string columns inside a
			/// BeginInit/EndInit pair.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataTable() {
				this.TableName = "CashierCheque";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			/// <summary>
			/// Wraps the shape of a plain table taken from a parsed schema. Case sensitivity,
			/// locale and namespace are copied only when they differ from the source table's own
			/// data set; otherwise the new table takes them from the data set it joins. Locales are
			/// compared by name, so tables on zh-CN under a data set on en-US keep zh-CN. No
			/// columns are copied, and table.DataSet must not be null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CashierChequeDataTable(global::System.Data.DataTable table) {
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
			
			/// <summary>
			/// Binary deserialization constructor. The base restores columns and rows, then
			/// InitVars binds the column fields by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected CashierChequeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			/// <summary>
			/// Each column accessor returns its cached field. Typed rows use these objects for
			/// every read and write, so they must match Columns, which InitClass and InitVars
			/// ensure.
			/// </summary>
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
			public global::System.Data.DataColumn PAYDATEColumn {
				get {
					return this.columnPAYDATE;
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
			
			/// <summary>
			/// Number of rows in Rows, including rows marked Deleted but not yet accepted. Hidden
			/// from property grids.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// Casts the row at the given index to CashierChequeRow. An index outside 0..Count-1
			/// fails inside Rows before the cast is reached.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeRow this[int index] {
				get {
					return ((CashierChequeRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Typed counterparts of the table's row events, raised by the On... overrides below
			/// after the base events have run.
			/// </summary>
			public event CashierChequeRowChangeEventHandler CashierChequeRowChanging;
			
			public event CashierChequeRowChangeEventHandler CashierChequeRowChanged;
			
			public event CashierChequeRowChangeEventHandler CashierChequeRowDeleting;
			
			public event CashierChequeRowChangeEventHandler CashierChequeRowDeleted;
			
			/// <summary>
			/// The row must come from this table, for example through NewCashierChequeRow. The base
			/// collection rejects rows created by another table and rows already added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddCashierChequeRow(CashierChequeRow row) {
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Creates, fills and adds a row in one call. Values are matched by position through
			/// ItemArray, so argument order must follow the column order in InitClass: DSZLNO lands
			/// in column 0 and ADDR in column 17. Because every column is a string, swapped
			/// arguments are stored without error.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeRow AddCashierChequeRow(string DSZLNO, string CORPNO, string SDATE, string SNAME, string ONAME, string OACCOUNT, string OCOBNAME, string OCBRA, string RNAME, string RACCOUNT, string PAIDCBRA, string CURRTYPE, string PFLAG, string AMOUNT, string PAYDATE, string USE, string NOTES, string ADDR) {
				CashierChequeRow rowCashierChequeRow = ((CashierChequeRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SDATE,
                        SNAME,
                        ONAME,
                        OACCOUNT,
                        OCOBNAME,
                        OCBRA,
                        RNAME,
                        RACCOUNT,
                        PAIDCBRA,
                        CURRTYPE,
                        PFLAG,
                        AMOUNT,
                        PAYDATE,
                        USE,
                        NOTES,
                        ADDR};
				// ItemArray writes all 18 cells at once, in the same position order as the
				// columns.
				rowCashierChequeRow.ItemArray = columnValuesArray;
				// The row is added before it is returned, so the Changing and Changed events with
				// action Add fire within this call.
				this.Rows.Add(rowCashierChequeRow);
				return rowCashierChequeRow;
			}
			
			/// <summary>
			/// Enumerates the untyped Rows collection. Items in a foreach are typed as object and
			/// need a cast to CashierChequeRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// base.Clone yields a typed table, created through CreateInstance, with the same
			/// columns and no rows. InitVars then binds the copy's column fields to its own
			/// columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				CashierChequeDataTable cln = ((CashierChequeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			/// <summary>
			/// Lets base operations such as Clone and Copy create this typed class rather than a
			/// plain DataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new CashierChequeDataTable();
			}
			
			/// <summary>
			/// Looks each column up by name. A missing column leaves its field null, and the row
			/// accessors for that column then fail.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnDSZLNO = base.Columns["DSZLNO"];
				this.columnCORPNO = base.Columns["CORPNO"];
				this.columnSDATE = base.Columns["SDATE"];
				this.columnSNAME = base.Columns["SNAME"];
				this.columnONAME = base.Columns["ONAME"];
				this.columnOACCOUNT = base.Columns["OACCOUNT"];
				this.columnOCOBNAME = base.Columns["OCOBNAME"];
				this.columnOCBRA = base.Columns["OCBRA"];
				this.columnRNAME = base.Columns["RNAME"];
				this.columnRACCOUNT = base.Columns["RACCOUNT"];
				this.columnPAIDCBRA = base.Columns["PAIDCBRA"];
				this.columnCURRTYPE = base.Columns["CURRTYPE"];
				this.columnPFLAG = base.Columns["PFLAG"];
				this.columnAMOUNT = base.Columns["AMOUNT"];
				this.columnPAYDATE = base.Columns["PAYDATE"];
				this.columnUSE = base.Columns["USE"];
				this.columnNOTES = base.Columns["NOTES"];
				this.columnADDR = base.Columns["ADDR"];
			}
			
			/// <summary>
			/// Adds 18 string columns in a fixed order, and AddCashierChequeRow depends on those
			/// positions. MappingType.Element writes each value as a child element in XML. No
			/// default value, key or null restriction is set here, so a new row starts with DBNull
			/// in every cell.
			/// </summary>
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
				this.columnOCOBNAME = new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOCOBNAME);
				this.columnOCBRA = new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOCBRA);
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
				this.columnPAYDATE = new global::System.Data.DataColumn("PAYDATE", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnPAYDATE);
				this.columnUSE = new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUSE);
				this.columnNOTES = new global::System.Data.DataColumn("NOTES", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNOTES);
				this.columnADDR = new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnADDR);
			}
			
			/// <summary>
			/// Returns a detached typed row for this table, with every cell DBNull. It is not in
			/// Rows until AddCashierChequeRow or Rows.Add is called.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeRow NewCashierChequeRow() {
				return ((CashierChequeRow)(this.NewRow()));
			}
			
			/// <summary>
			/// Factory used by the base NewRow. Because of it, rows created by NewRow, ReadXml or
			/// Merge are CashierChequeRow instances, and the casts in the indexer and event
			/// overrides succeed.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new CashierChequeRow(builder);
			}
			
			/// <summary>
			/// Reports CashierChequeRow as the row type, which the base uses when it creates arrays
			/// of rows for this table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(CashierChequeRow);
			}

			/// <summary>
			/// Each override runs the base handler first, so subscribers to the plain DataTable
			/// event are notified before the typed event. The typed event is skipped when it has no
			/// subscribers.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.CashierChequeRowChanged != null)) {
					this.CashierChequeRowChanged(this, new CashierChequeRowChangeEvent(((CashierChequeRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Passes on the same DataRowAction the base received; for example, AddCashierChequeRow
			/// produces Add.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.CashierChequeRowChanging != null)) {
					this.CashierChequeRowChanging(this, new CashierChequeRowChangeEvent(((CashierChequeRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// By the time this runs the row is in Deleted state, so reading its current values
			/// through the typed properties throws.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.CashierChequeRowDeleted != null)) {
					this.CashierChequeRowDeleted(this, new CashierChequeRowChangeEvent(((CashierChequeRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised before the row is marked Deleted, while its current values can still be read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.CashierChequeRowDeleting != null)) {
					this.CashierChequeRowDeleting(this, new CashierChequeRowChangeEvent(((CashierChequeRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Rows.Remove takes the row out of the table completely instead of leaving it marked
			/// Deleted, so the removal is not kept as a pending change.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveCashierChequeRow(CashierChequeRow row) {
				this.Rows.Remove(row);
			}
			
			/// <summary>
			/// Schema provider named in the table's XmlSchemaProviderAttribute. It adds the full
			/// data set schema to the set, then describes the table as any number of XML Schema
			/// elements followed by exactly one DiffGram element, both processed laxly. It also
			/// adds fixed namespace and tableTypeName attributes.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A fresh data set is built only to obtain its schema and namespace; it is not
				// otherwise used.
				CashierChequeDataSet ds = new CashierChequeDataSet();
				xs.Add(ds.GetSchemaSerializable());
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				// MinOccurs 0 with MaxOccurs decimal.MaxValue, an unbounded count, lets the inline
				// schema part appear zero or more times.
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				// MinOccurs 1, with MaxOccurs left at its default of 1, requires the DiffGram part
				// exactly once.
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				// Fixed to the namespace that InitClass gives every fresh instance.
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				// Fixed to this class's name. CashierChequeDataDataTable uses its own class name
				// in the same place.
				attribute2.FixedValue = "CashierChequeDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				return type;
			}
		}
		
		/// <summary>
		///表示强类型的行的集合。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class CashierChequeDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			
			/// <summary>
			/// Column fields for CashierChequeData. There are 20 in all: the 18 columns shared with
			/// CashierCheque plus RECORDF and COUNTER. They are bound in InitClass or by name in
			/// InitVars.
			/// </summary>
			private global::System.Data.DataColumn columnDSZLNO;

			private global::System.Data.DataColumn columnCORPNO;
			
			private global::System.Data.DataColumn columnSDATE;
			
			private global::System.Data.DataColumn columnSNAME;
			
			private global::System.Data.DataColumn columnONAME;
			
			private global::System.Data.DataColumn columnOACCOUNT;
			
			private global::System.Data.DataColumn columnOCOBNAME;
			
			private global::System.Data.DataColumn columnOCBRA;
			
			private global::System.Data.DataColumn columnRNAME;
			
			private global::System.Data.DataColumn columnRACCOUNT;
			
			private global::System.Data.DataColumn columnPAIDCBRA;
			
			private global::System.Data.DataColumn columnCURRTYPE;
			
			private global::System.Data.DataColumn columnPFLAG;
			
			private global::System.Data.DataColumn columnAMOUNT;
			
			private global::System.Data.DataColumn columnPAYDATE;
			
			private global::System.Data.DataColumn columnUSE;
			
			private global::System.Data.DataColumn columnNOTES;
			
			private global::System.Data.DataColumn columnADDR;
			
			/// <summary>
			/// RECORDF and COUNTER exist only in this table, so CashierChequeRow has no accessors
			/// for them.
			/// </summary>
			private global::System.Data.DataColumn columnRECORDF;
			
			private global::System.Data.DataColumn columnCOUNTER;
		
			/// <summary>
			/// Creates the table named CashierChequeData and adds its 20 string columns inside a
			/// BeginInit/EndInit pair.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataDataTable() {
				this.TableName = "CashierChequeData";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			/// <summary>
			/// Follows the same rules as the CashierCheque copy constructor. Only the name, prefix,
			/// minimum capacity and the settings that differ from the source's data set are copied,
			/// no columns are copied, and the source must belong to a data set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CashierChequeDataDataTable(global::System.Data.DataTable table) {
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
			
			/// <summary>
			/// Binary deserialization constructor. Once the base has restored the table, the column
			/// fields are bound by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected CashierChequeDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public global::System.Data.DataColumn PAYDATEColumn {
				get {
					return this.columnPAYDATE;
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
			
			/// <summary>
			/// Accessor for RECORDF, one of the two columns not present in CashierCheque. Like the
			/// others, it is null if that column is missing from Columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RECORDFColumn {
				get {
					return this.columnRECORDF;
				}
			}
			
			/// <summary>
			/// Accessor for COUNTER, the last column by position, index 19.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn COUNTERColumn {
				get {
					return this.columnCOUNTER;
				}
			}
			
			/// <summary>
			/// Row count taken from Rows, including rows marked Deleted but not yet accepted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// Casts the row at the index to CashierChequeDataRow. The cast holds for rows created
			/// by this table through NewRowFromBuilder.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataRow this[int index] {
				get {
					return ((CashierChequeDataRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Typed versions of the four row events, raised after the base events by the overrides
			/// further down.
			/// </summary>
			public event CashierChequeDataRowChangeEventHandler CashierChequeDataRowChanging;
			
			public event CashierChequeDataRowChangeEventHandler CashierChequeDataRowChanged;
			
			public event CashierChequeDataRowChangeEventHandler CashierChequeDataRowDeleting;
			
			public event CashierChequeDataRowChangeEventHandler CashierChequeDataRowDeleted;
			
			/// <summary>
			/// The row must have been created by this table and not already added; the base
			/// collection checks both.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddCashierChequeDataRow(CashierChequeDataRow row) {
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Positional add for 20 values. RECORDF and COUNTER are the last two arguments and
			/// fill columns 18 and 19. The argument order must match InitClass, because ItemArray
			/// assigns by position alone.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataRow AddCashierChequeDataRow(string DSZLNO, string CORPNO, string SDATE, string SNAME, string ONAME, string OACCOUNT, string OCOBNAME, string OCBRA, string RNAME, string RACCOUNT, string PAIDCBRA, string CURRTYPE, string PFLAG, string AMOUNT, string PAYDATE, string USE, string NOTES, string ADDR, string RECORDF, string COUNTER) {
				CashierChequeDataRow rowCashierChequeDataRow = ((CashierChequeDataRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
                        DSZLNO,
                        CORPNO,
                        SDATE,
                        SNAME,
                        ONAME,
                        OACCOUNT,
                        OCOBNAME,
                        OCBRA,
                        RNAME,
                        RACCOUNT,
                        PAIDCBRA,
                        CURRTYPE,
                        PFLAG,
                        AMOUNT,
                        PAYDATE,
                        USE,
                        NOTES,
                        ADDR,
                        RECORDF,
                        COUNTER};
				// Writes all 20 cells in one step, followed by Rows.Add, which fires the Changing
				// and Changed events with action Add.
				rowCashierChequeDataRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowCashierChequeDataRow);
				return rowCashierChequeDataRow;
			}
			
			/// <summary>
			/// Enumerates the untyped Rows collection, so each item needs a cast to
			/// CashierChequeDataRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// After base.Clone builds a typed copy with the same 20 columns and no rows, InitVars
			/// points the copy's fields at its own columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				CashierChequeDataDataTable cln = ((CashierChequeDataDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			/// <summary>
			/// Gives base Clone and Copy a CashierChequeDataDataTable to fill instead of a plain
			/// DataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new CashierChequeDataDataTable();
			}
			
			/// <summary>
			/// Binds all 20 column fields by name. A field for any column absent from Columns
			/// becomes null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnDSZLNO = base.Columns["DSZLNO"];
				this.columnCORPNO = base.Columns["CORPNO"];
				this.columnSDATE = base.Columns["SDATE"];
				this.columnSNAME = base.Columns["SNAME"];
				this.columnONAME = base.Columns["ONAME"];
				this.columnOACCOUNT = base.Columns["OACCOUNT"];
				this.columnOCOBNAME = base.Columns["OCOBNAME"];
				this.columnOCBRA = base.Columns["OCBRA"];
				this.columnRNAME = base.Columns["RNAME"];
				this.columnRACCOUNT = base.Columns["RACCOUNT"];
				this.columnPAIDCBRA = base.Columns["PAIDCBRA"];
				this.columnCURRTYPE = base.Columns["CURRTYPE"];
				this.columnPFLAG = base.Columns["PFLAG"];
				this.columnAMOUNT = base.Columns["AMOUNT"];
				this.columnPAYDATE = base.Columns["PAYDATE"];
				this.columnUSE = base.Columns["USE"];
				this.columnNOTES = base.Columns["NOTES"];
				this.columnADDR = base.Columns["ADDR"];
				this.columnRECORDF = base.Columns["RECORDF"];
				this.columnCOUNTER = base.Columns["COUNTER"];
			}
			
			/// <summary>
			/// Adds the 20 string columns in order, with RECORDF and COUNTER last. They are written
			/// as XML elements, and no defaults, keys or null restrictions are set.
			/// </summary>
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
				this.columnOCOBNAME = new global::System.Data.DataColumn("OCOBNAME", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOCOBNAME);
				this.columnOCBRA = new global::System.Data.DataColumn("OCBRA", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOCBRA);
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
				this.columnPAYDATE = new global::System.Data.DataColumn("PAYDATE", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnPAYDATE);
				this.columnUSE = new global::System.Data.DataColumn("USE", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUSE);
				this.columnNOTES = new global::System.Data.DataColumn("NOTES", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNOTES);
				this.columnADDR = new global::System.Data.DataColumn("ADDR", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnADDR);
				this.columnRECORDF = new global::System.Data.DataColumn("RECORDF", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRECORDF);
				this.columnCOUNTER = new global::System.Data.DataColumn("COUNTER", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCOUNTER);
			}
			
			/// <summary>
			/// Returns a detached CashierChequeDataRow with every cell DBNull, not yet part of
			/// Rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataRow NewCashierChequeDataRow() {
				return ((CashierChequeDataRow)(this.NewRow()));
			}
			
			/// <summary>
			/// Row factory used by the base NewRow, so every row this table creates or loads is a
			/// CashierChequeDataRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new CashierChequeDataRow(builder);
			}
			
			/// <summary>
			/// Reports the typed row class to the base, which uses it to create arrays of this
			/// table's rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(CashierChequeDataRow);
			}

			/// <summary>
			/// The base event runs first, then the typed event, when it has subscribers, with the
			/// row cast to CashierChequeDataRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.CashierChequeDataRowChanged != null)) {
					this.CashierChequeDataRowChanged(this, new CashierChequeDataRowChangeEvent(((CashierChequeDataRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// The typed changing event carries the same action as the base event, such as Add or
			/// Change.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.CashierChequeDataRowChanging != null)) {
					this.CashierChequeDataRowChanging(this, new CashierChequeDataRowChangeEvent(((CashierChequeDataRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// The row here is already Deleted, so its current values cannot be read through the
			/// typed properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.CashierChequeDataRowDeleted != null)) {
					this.CashierChequeDataRowDeleted(this, new CashierChequeDataRowChangeEvent(((CashierChequeDataRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Raised while the row is still readable, before it is marked Deleted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.CashierChequeDataRowDeleting != null)) {
					this.CashierChequeDataRowDeleting(this, new CashierChequeDataRowChangeEvent(((CashierChequeDataRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Removes the row from Rows outright, so no pending deletion is left for it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveCashierChequeDataRow(CashierChequeDataRow row) {
				this.Rows.Remove(row);
			}
			
			/// <summary>
			/// Same schema description as CashierChequeDataTable.GetTypedTableSchema: the data set
			/// schema is added to the set, followed by a lax XML Schema wildcard and a required
			/// DiffGram wildcard.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				CashierChequeDataSet ds = new CashierChequeDataSet();
				xs.Add(ds.GetSchemaSerializable());
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				// Zero to unbounded occurrences, since decimal.MaxValue stands for no upper limit.
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				// Exactly one DiffGram element, because MaxOccurs keeps its default of 1.
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				// The fixed tableTypeName is this class's name, which distinguishes it from the
				// CashierCheque table's schema.
				attribute2.FixedValue = "CashierChequeDataDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				return type;
			}
		}
		
		/// <summary>
		///表示表“CashierCheque”中的强类型行。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class CashierChequeRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Owning table, captured once at construction. Every accessor gets its column objects
			/// from here, so the row always uses the column fields of the table that created it.
			/// </summary>
			private CashierChequeDataTable tableCashierCheque;
			
			/// <summary>
			/// Called by the table's NewRowFromBuilder with the builder the base table supplies.
			/// The cast to CashierChequeDataTable holds because only that table creates this row
			/// type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CashierChequeRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableCashierCheque = ((CashierChequeDataTable)(this.Table));
			}
			
			/// <summary>
			/// The getter casts the cell to string. A DBNull cell fails that cast, and the
			/// InvalidCastException is rethrown as StrongTypingException with a message naming the
			/// table and column. The setter writes through the DataRow indexer, which raises the
			/// table's change events.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DSZLNO {
				get {
					try {
						// Example: on a row fresh from NewCashierChequeRow every cell is DBNull,
						// so this read throws until DSZLNO has been set or IsDSZLNONull has been
						// checked.
						return ((string)(this[this.tableCashierCheque.DSZLNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“DSZLNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.DSZLNOColumn] = value;
				}
			}

			/// <summary>
			/// Same DBNull rule as DSZLNO. An empty string is a real value, not DBNull, so it reads
			/// back as an empty string without throwing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CORPNO {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.CORPNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“CORPNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.CORPNOColumn] = value;
				}
			}
			
			/// <summary>
			/// Typed as string like every column, so any text is stored and returned as given, with
			/// no parsing or format check.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SDATE {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.SDATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“SDATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.SDATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SNAME {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.SNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“SNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.SNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ONAME {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.ONAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“ONAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.ONAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OACCOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.OACCOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“OACCOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.OACCOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OCOBNAME {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.OCOBNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“OCOBNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.OCOBNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OCBRA {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.OCBRAColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“OCBRA”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.OCBRAColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string RNAME {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.RNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“RNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.RNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string RACCOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.RACCOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“RACCOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.RACCOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PAIDCBRA {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.PAIDCBRAColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“PAIDCBRA”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.PAIDCBRAColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CURRTYPE {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.CURRTYPEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“CURRTYPE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.CURRTYPEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PFLAG {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.PFLAGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“PFLAG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.PFLAGColumn] = value;
				}
			}
			
			/// <summary>
			/// String-typed, so no numeric conversion or range check happens here; for example,
			/// "12.50" is stored and returned unchanged.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string AMOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.AMOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“AMOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.AMOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PAYDATE {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.PAYDATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“PAYDATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.PAYDATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string USE {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.USEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“USE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.USEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string NOTES {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.NOTESColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“NOTES”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierCheque.NOTESColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ADDR {
				get {
					try {
						return ((string)(this[this.tableCashierCheque.ADDRColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierCheque”中列“ADDR”的值为 DBNull。", e);
					}
				}
				// Assigning a string replaces any earlier DBNull, after which IsADDRNull returns
				// false.
				set {
					this[this.tableCashierCheque.ADDRColumn] = value;
				}
			}
			
			/// <summary>
			/// Uses DataRow.IsNull, which is true when the cell holds DBNull. Call it before
			/// reading DSZLNO whenever the value may be missing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDSZLNONull() {
				return this.IsNull(this.tableCashierCheque.DSZLNOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDSZLNONull() {
				// Writes Convert.DBNull, which is DBNull.Value. After this, the DSZLNO getter
				// throws until a string is stored again.
				this[this.tableCashierCheque.DSZLNOColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCORPNONull() {
				return this.IsNull(this.tableCashierCheque.CORPNOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCORPNONull() {
				this[this.tableCashierCheque.CORPNOColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSDATENull() {
				return this.IsNull(this.tableCashierCheque.SDATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSDATENull() {
				this[this.tableCashierCheque.SDATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSNAMENull() {
				return this.IsNull(this.tableCashierCheque.SNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSNAMENull() {
				this[this.tableCashierCheque.SNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsONAMENull() {
				return this.IsNull(this.tableCashierCheque.ONAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetONAMENull() {
				this[this.tableCashierCheque.ONAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOACCOUNTNull() {
				return this.IsNull(this.tableCashierCheque.OACCOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOACCOUNTNull() {
				this[this.tableCashierCheque.OACCOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOCOBNAMENull() {
				return this.IsNull(this.tableCashierCheque.OCOBNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOCOBNAMENull() {
				this[this.tableCashierCheque.OCOBNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOCBRANull() {
				return this.IsNull(this.tableCashierCheque.OCBRAColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOCBRANull() {
				this[this.tableCashierCheque.OCBRAColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRNAMENull() {
				return this.IsNull(this.tableCashierCheque.RNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRNAMENull() {
				this[this.tableCashierCheque.RNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRACCOUNTNull() {
				return this.IsNull(this.tableCashierCheque.RACCOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRACCOUNTNull() {
				this[this.tableCashierCheque.RACCOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPAIDCBRANull() {
				return this.IsNull(this.tableCashierCheque.PAIDCBRAColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPAIDCBRANull() {
				this[this.tableCashierCheque.PAIDCBRAColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCURRTYPENull() {
				return this.IsNull(this.tableCashierCheque.CURRTYPEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCURRTYPENull() {
				this[this.tableCashierCheque.CURRTYPEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPFLAGNull() {
				return this.IsNull(this.tableCashierCheque.PFLAGColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPFLAGNull() {
				this[this.tableCashierCheque.PFLAGColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAMOUNTNull() {
				// Returns true for a row whose AMOUNT was never set, as well as after
				// SetAMOUNTNull.
				return this.IsNull(this.tableCashierCheque.AMOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAMOUNTNull() {
				this[this.tableCashierCheque.AMOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPAYDATENull() {
				return this.IsNull(this.tableCashierCheque.PAYDATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPAYDATENull() {
				this[this.tableCashierCheque.PAYDATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUSENull() {
				return this.IsNull(this.tableCashierCheque.USEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUSENull() {
				this[this.tableCashierCheque.USEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNOTESNull() {
				return this.IsNull(this.tableCashierCheque.NOTESColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNOTESNull() {
				this[this.tableCashierCheque.NOTESColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsADDRNull() {
				return this.IsNull(this.tableCashierCheque.ADDRColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetADDRNull() {
				// After this, the ADDR getter throws StrongTypingException until a new string is
				// assigned.
				this[this.tableCashierCheque.ADDRColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///表示表“CashierChequeData”中的强类型行。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class CashierChequeDataRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Owning CashierChequeDataDataTable, taken from this.Table at construction. Every
			/// accessor in this class uses its column fields.
			/// </summary>
			private CashierChequeDataDataTable tableCashierChequeData;
			
			/// <summary>
			/// Invoked from CashierChequeDataDataTable.NewRowFromBuilder. The cast succeeds because
			/// that table is the only one creating this row type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CashierChequeDataRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableCashierChequeData = ((CashierChequeDataDataTable)(this.Table));
			}
			
			/// <summary>
			/// Same access rules as CashierChequeRow: a DBNull cell makes the getter throw
			/// StrongTypingException naming CashierChequeData and the column, and the setter raises
			/// the table's change events.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DSZLNO {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.DSZLNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“DSZLNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.DSZLNOColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CORPNO {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.CORPNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“CORPNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.CORPNOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SDATE {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.SDATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“SDATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.SDATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SNAME {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.SNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“SNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.SNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ONAME {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.ONAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“ONAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.ONAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OACCOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.OACCOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“OACCOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.OACCOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OCOBNAME {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.OCOBNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“OCOBNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.OCOBNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OCBRA {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.OCBRAColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“OCBRA”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.OCBRAColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string RNAME {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.RNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“RNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.RNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string RACCOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.RACCOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“RACCOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.RACCOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PAIDCBRA {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.PAIDCBRAColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“PAIDCBRA”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.PAIDCBRAColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CURRTYPE {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.CURRTYPEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“CURRTYPE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.CURRTYPEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PFLAG {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.PFLAGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“PFLAG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.PFLAGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string AMOUNT {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.AMOUNTColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“AMOUNT”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.AMOUNTColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PAYDATE {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.PAYDATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“PAYDATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.PAYDATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string USE {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.USEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“USE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.USEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string NOTES {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.NOTESColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“NOTES”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.NOTESColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ADDR {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.ADDRColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“ADDR”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.ADDRColumn] = value;
				}
			}
			
			/// <summary>
			/// Accessor for RECORDF, which only this row type has. It follows the same DBNull rule
			/// as the other columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string RECORDF {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.RECORDFColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“RECORDF”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.RECORDFColumn] = value;
				}
			}
			
			/// <summary>
			/// Accessor for COUNTER. Despite the name it is stored as a string, so any counting has
			/// to convert the text first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string COUNTER {
				get {
					try {
						return ((string)(this[this.tableCashierChequeData.COUNTERColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“CashierChequeData”中列“COUNTER”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tableCashierChequeData.COUNTERColumn] = value;
				}
			}
			
			/// <summary>
			/// True when DSZLNO holds DBNull. Check it before reading the property on rows that may
			/// lack the value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDSZLNONull() {
				return this.IsNull(this.tableCashierChequeData.DSZLNOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDSZLNONull() {
				this[this.tableCashierChequeData.DSZLNOColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCORPNONull() {
				return this.IsNull(this.tableCashierChequeData.CORPNOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCORPNONull() {
				this[this.tableCashierChequeData.CORPNOColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSDATENull() {
				return this.IsNull(this.tableCashierChequeData.SDATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSDATENull() {
				this[this.tableCashierChequeData.SDATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSNAMENull() {
				return this.IsNull(this.tableCashierChequeData.SNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSNAMENull() {
				this[this.tableCashierChequeData.SNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsONAMENull() {
				return this.IsNull(this.tableCashierChequeData.ONAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetONAMENull() {
				this[this.tableCashierChequeData.ONAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOACCOUNTNull() {
				return this.IsNull(this.tableCashierChequeData.OACCOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOACCOUNTNull() {
				this[this.tableCashierChequeData.OACCOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOCOBNAMENull() {
				return this.IsNull(this.tableCashierChequeData.OCOBNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOCOBNAMENull() {
				this[this.tableCashierChequeData.OCOBNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOCBRANull() {
				return this.IsNull(this.tableCashierChequeData.OCBRAColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOCBRANull() {
				this[this.tableCashierChequeData.OCBRAColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRNAMENull() {
				return this.IsNull(this.tableCashierChequeData.RNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRNAMENull() {
				this[this.tableCashierChequeData.RNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRACCOUNTNull() {
				return this.IsNull(this.tableCashierChequeData.RACCOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRACCOUNTNull() {
				this[this.tableCashierChequeData.RACCOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPAIDCBRANull() {
				return this.IsNull(this.tableCashierChequeData.PAIDCBRAColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPAIDCBRANull() {
				this[this.tableCashierChequeData.PAIDCBRAColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCURRTYPENull() {
				return this.IsNull(this.tableCashierChequeData.CURRTYPEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCURRTYPENull() {
				this[this.tableCashierChequeData.CURRTYPEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPFLAGNull() {
				return this.IsNull(this.tableCashierChequeData.PFLAGColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPFLAGNull() {
				this[this.tableCashierChequeData.PFLAGColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsAMOUNTNull() {
				return this.IsNull(this.tableCashierChequeData.AMOUNTColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetAMOUNTNull() {
				this[this.tableCashierChequeData.AMOUNTColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsPAYDATENull() {
				return this.IsNull(this.tableCashierChequeData.PAYDATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetPAYDATENull() {
				this[this.tableCashierChequeData.PAYDATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsUSENull() {
				return this.IsNull(this.tableCashierChequeData.USEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetUSENull() {
				this[this.tableCashierChequeData.USEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNOTESNull() {
				return this.IsNull(this.tableCashierChequeData.NOTESColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNOTESNull() {
				this[this.tableCashierChequeData.NOTESColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsADDRNull() {
				return this.IsNull(this.tableCashierChequeData.ADDRColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetADDRNull() {
				this[this.tableCashierChequeData.ADDRColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Checks whether RECORDF holds DBNull, for example on a row created by
			/// NewCashierChequeDataRow that has not been filled yet.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRECORDFNull() {
				return this.IsNull(this.tableCashierChequeData.RECORDFColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRECORDFNull() {
				this[this.tableCashierChequeData.RECORDFColumn] = global::System.Convert.DBNull;
			}
			
			/// <summary>
			/// Null check for COUNTER, the last column of this table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCOUNTERNull() {
				return this.IsNull(this.tableCashierChequeData.COUNTERColumn);
			}
			
			/// <summary>
			/// Stores DBNull in COUNTER. A later read of the COUNTER property throws until a string
			/// is set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCOUNTERNull() {
				this[this.tableCashierChequeData.COUNTERColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///表示 CashierCheque 中的一行已更改的事件的行为数据。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class CashierChequeRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Row the event refers to, already cast to CashierChequeRow by the table's On...
			/// override.
			/// </summary>
			private CashierChequeRow eventRow;
			
			/// <summary>
			/// Action the base table reported for the event, for example Add, Change or Delete.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;
			
			/// <summary>
			/// Built by CashierChequeDataTable for each typed event it raises, from the base
			/// event's row and action.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeRowChangeEvent(CashierChequeRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			/// <summary>
			/// For a RowDeleted event, this row is already Deleted and its current values cannot be
			/// read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeRow Row {
				get {
					return this.eventRow;
				}
			}
			
			/// <summary>
			/// Tells a handler what kind of change happened, since one handler type serves all four
			/// events.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///表示 CashierChequeData 中的一行已更改的事件的行为数据。
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class CashierChequeDataRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Row the event refers to, cast to CashierChequeDataRow by CashierChequeDataDataTable
			/// before the event is raised.
			/// </summary>
			private CashierChequeDataRow eventRow;
			
			/// <summary>
			/// Action taken from the base DataRowChangeEventArgs without change.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;
			
			/// <summary>
			/// Created by CashierChequeDataDataTable for each typed event, only when that event has
			/// subscribers.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataRowChangeEvent(CashierChequeDataRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			/// <summary>
			/// As with CashierChequeRowChangeEvent, this row is already Deleted when reached
			/// through the Deleted event.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public CashierChequeDataRow Row {
				get {
					return this.eventRow;
				}
			}
			
			/// <summary>
			/// Lets a shared handler tell changing, changed, deleting and deleted notifications
			/// apart by their action.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
	}
}
