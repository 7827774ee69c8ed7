namespace WindowsApplication2.futureDeposite {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Future_Deposite_DatasetNew")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class Future_Deposite_DatasetNew : global::System.Data.DataSet {
        public delegate void futureDepositeRowChangeEventHandler(object sender, futureDepositeRowChangeEvent e);
        
        private futureDepositeDataTable tablefutureDeposite;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Future_Deposite_DatasetNew() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Future_Deposite_DatasetNew(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["futureDeposite"] != null)) {
                    base.Tables.Add(new futureDepositeDataTable(ds.Tables["futureDeposite"]));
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
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public futureDepositeDataTable futureDeposite {
            get {
                return this.tablefutureDeposite;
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
            Future_Deposite_DatasetNew cln = ((Future_Deposite_DatasetNew)(base.Clone()));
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
                if ((ds.Tables["futureDeposite"] != null)) {
                    base.Tables.Add(new futureDepositeDataTable(ds.Tables["futureDeposite"]));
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
            this.tablefutureDeposite = ((futureDepositeDataTable)(base.Tables["futureDeposite"]));
            if ((initTable == true)) {
                if ((this.tablefutureDeposite != null)) {
                    this.tablefutureDeposite.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Future_Deposite_DatasetNew";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Future_Deposite_DatasetNew.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefutureDeposite = new futureDepositeDataTable();
            base.Tables.Add(this.tablefutureDeposite);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializefutureDeposite() {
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
            Future_Deposite_DatasetNew ds = new Future_Deposite_DatasetNew();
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
        public class futureDepositeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columndepositID;
            
            private global::System.Data.DataColumn columnaccountName;
            
            private global::System.Data.DataColumn columnaccountGroup;
            
            private global::System.Data.DataColumn columndateone;
            
            private global::System.Data.DataColumn columndateEnd;
            
            private global::System.Data.DataColumn columnpayeeName;
            
            private global::System.Data.DataColumn columncategoryName;
            
            private global::System.Data.DataColumn columncategorySplit;
            
            private global::System.Data.DataColumn columntransfer;
            
            private global::System.Data.DataColumn columndeposit;
            
            private global::System.Data.DataColumn columndraw;
            
            private global::System.Data.DataColumn columnSymbolName;
            
            private global::System.Data.DataColumn columnsumtransaction;
            
            private global::System.Data.DataColumn columncurrentTotal;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnenterAutomatic;
            
            private global::System.Data.DataColumn columnnumberofPayement;
            
            private global::System.Data.DataColumn columnfrequency;
            
            private global::System.Data.DataColumn columnbillType;
            
            private global::System.Data.DataColumn columncomment;
            
            private global::System.Data.DataColumn columnreference;
            
            private global::System.Data.DataColumn columndateone1;
            
            private global::System.Data.DataColumn columndateEnd1;
                        
            private global::System.Data.DataColumn columnaccountCurrency;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeDataTable() {
                this.TableName = "futureDeposite";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal futureDepositeDataTable(global::System.Data.DataTable table) {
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
            protected futureDepositeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn depositIDColumn {
                get {
                    return this.columndepositID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountNameColumn {
                get {
                    return this.columnaccountName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountGroupColumn {
                get {
                    return this.columnaccountGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateoneColumn {
                get {
                    return this.columndateone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateEndColumn {
                get {
                    return this.columndateEnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn payeeNameColumn {
                get {
                    return this.columnpayeeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categoryNameColumn {
                get {
                    return this.columncategoryName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn categorySplitColumn {
                get {
                    return this.columncategorySplit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transferColumn {
                get {
                    return this.columntransfer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn depositColumn {
                get {
                    return this.columndeposit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drawColumn {
                get {
                    return this.columndraw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolNameColumn {
                get {
                    return this.columnSymbolName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sumtransactionColumn {
                get {
                    return this.columnsumtransaction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn currentTotalColumn {
                get {
                    return this.columncurrentTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enterAutomaticColumn {
                get {
                    return this.columnenterAutomatic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numberofPayementColumn {
                get {
                    return this.columnnumberofPayement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frequencyColumn {
                get {
                    return this.columnfrequency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn billTypeColumn {
                get {
                    return this.columnbillType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn commentColumn {
                get {
                    return this.columncomment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn referenceColumn {
                get {
                    return this.columnreference;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateone1Column {
                get {
                    return this.columndateone1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateEnd1Column {
                get {
                    return this.columndateEnd1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountCurrencyColumn {
                get {
                    return this.columnaccountCurrency;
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
            public futureDepositeRow this[int index] {
                get {
                    return ((futureDepositeRow)(this.Rows[index]));
                }
            }
            
            public event futureDepositeRowChangeEventHandler futureDepositeRowChanging;
            
            public event futureDepositeRowChangeEventHandler futureDepositeRowChanged;
            
            public event futureDepositeRowChangeEventHandler futureDepositeRowDeleting;
            
            public event futureDepositeRowChangeEventHandler futureDepositeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddfutureDepositeRow(futureDepositeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeRow AddfutureDepositeRow(int depositID, string accountName, string accountGroup, string dateone, string dateEnd, string payeeName, string categoryName, string categorySplit, bool transfer, bool deposit, bool draw, string SymbolName, double sumtransaction, double currentTotal, double total, bool enterAutomatic, int numberofPayement, string frequency, string billType, string comment, string reference, System.DateTime dateone1, System.DateTime dateEnd1, string accountCurrency) {
                futureDepositeRow rowfutureDepositeRow = ((futureDepositeRow)(this.NewRow()));
                rowfutureDepositeRow.ItemArray = new object[] {
                        depositID,
                        accountName,
                        accountGroup,
                        dateone,
                        dateEnd,
                        payeeName,
                        categoryName,
                        categorySplit,
                        transfer,
                        deposit,
                        draw,
                        SymbolName,
                        sumtransaction,
                        currentTotal,
                        total,
                        enterAutomatic,
                        numberofPayement,
                        frequency,
                        billType,
                        comment,
                        reference,
                        dateone1,
                        dateEnd1,
                        accountCurrency};
                this.Rows.Add(rowfutureDepositeRow);
                return rowfutureDepositeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeRow FindBydepositID(int depositID) {
                return ((futureDepositeRow)(this.Rows.Find(new object[] {
                            depositID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                futureDepositeDataTable cln = ((futureDepositeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new futureDepositeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndepositID = base.Columns["depositID"];
                this.columnaccountName = base.Columns["accountName"];
                this.columnaccountGroup = base.Columns["accountGroup"];
                this.columndateone = base.Columns["dateone"];
                this.columndateEnd = base.Columns["dateEnd"];
                this.columnpayeeName = base.Columns["payeeName"];
                this.columncategoryName = base.Columns["categoryName"];
                this.columncategorySplit = base.Columns["categorySplit"];
                this.columntransfer = base.Columns["transfer"];
                this.columndeposit = base.Columns["deposit"];
                this.columndraw = base.Columns["draw"];
                this.columnSymbolName = base.Columns["SymbolName"];
                this.columnsumtransaction = base.Columns["sumtransaction"];
                this.columncurrentTotal = base.Columns["currentTotal"];
                this.columntotal = base.Columns["total"];
                this.columnenterAutomatic = base.Columns["enterAutomatic"];
                this.columnnumberofPayement = base.Columns["numberofPayement"];
                this.columnfrequency = base.Columns["frequency"];
                this.columnbillType = base.Columns["billType"];
                this.columncomment = base.Columns["comment"];
                this.columnreference = base.Columns["reference"];
                this.columndateone1 = base.Columns["dateone1"];
                this.columndateEnd1 = base.Columns["dateEnd1"];
                this.columnaccountCurrency = base.Columns["accountCurrency"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndepositID = new global::System.Data.DataColumn("depositID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepositID);
                this.columnaccountName = new global::System.Data.DataColumn("accountName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountName);
                this.columnaccountGroup = new global::System.Data.DataColumn("accountGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountGroup);
                this.columndateone = new global::System.Data.DataColumn("dateone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateone);
                this.columndateEnd = new global::System.Data.DataColumn("dateEnd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateEnd);
                this.columnpayeeName = new global::System.Data.DataColumn("payeeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayeeName);
                this.columncategoryName = new global::System.Data.DataColumn("categoryName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryName);
                this.columncategorySplit = new global::System.Data.DataColumn("categorySplit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategorySplit);
                this.columntransfer = new global::System.Data.DataColumn("transfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransfer);
                this.columndeposit = new global::System.Data.DataColumn("deposit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeposit);
                this.columndraw = new global::System.Data.DataColumn("draw", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndraw);
                this.columnSymbolName = new global::System.Data.DataColumn("SymbolName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbolName);
                this.columnsumtransaction = new global::System.Data.DataColumn("sumtransaction", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumtransaction);
                this.columncurrentTotal = new global::System.Data.DataColumn("currentTotal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncurrentTotal);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                this.columnenterAutomatic = new global::System.Data.DataColumn("enterAutomatic", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenterAutomatic);
                this.columnnumberofPayement = new global::System.Data.DataColumn("numberofPayement", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumberofPayement);
                this.columnfrequency = new global::System.Data.DataColumn("frequency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrequency);
                this.columnbillType = new global::System.Data.DataColumn("billType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbillType);
                this.columncomment = new global::System.Data.DataColumn("comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomment);
                this.columnreference = new global::System.Data.DataColumn("reference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreference);
                this.columndateone1 = new global::System.Data.DataColumn("dateone1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateone1);
                this.columndateEnd1 = new global::System.Data.DataColumn("dateEnd1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateEnd1);
                this.columnaccountCurrency = new global::System.Data.DataColumn("accountCurrency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountCurrency);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columndepositID}, true));
                this.columndepositID.AllowDBNull = false;
                this.columndepositID.Unique = true;
                this.columnaccountName.MaxLength = 50;
                this.columnaccountGroup.MaxLength = 50;
                this.columndateone.MaxLength = 50;
                this.columndateEnd.MaxLength = 50;
                this.columnpayeeName.MaxLength = 50;
                this.columncategoryName.MaxLength = 50;
                this.columncategorySplit.MaxLength = 50;
                this.columnSymbolName.MaxLength = 50;
                this.columnfrequency.MaxLength = 50;
                this.columnbillType.MaxLength = 50;
                this.columncomment.MaxLength = 536870910;
                this.columnreference.MaxLength = 20;
                this.columndateone1.Caption = "dateone";
                this.columndateEnd1.Caption = "dateEnd";
                this.columnaccountCurrency.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeRow NewfutureDepositeRow() {
                return ((futureDepositeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new futureDepositeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(futureDepositeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.futureDepositeRowChanged != null)) {
                    this.futureDepositeRowChanged(this, new futureDepositeRowChangeEvent(((futureDepositeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.futureDepositeRowChanging != null)) {
                    this.futureDepositeRowChanging(this, new futureDepositeRowChangeEvent(((futureDepositeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.futureDepositeRowDeleted != null)) {
                    this.futureDepositeRowDeleted(this, new futureDepositeRowChangeEvent(((futureDepositeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.futureDepositeRowDeleting != null)) {
                    this.futureDepositeRowDeleting(this, new futureDepositeRowChangeEvent(((futureDepositeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovefutureDepositeRow(futureDepositeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Future_Deposite_DatasetNew ds = new Future_Deposite_DatasetNew();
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
                attribute2.FixedValue = "futureDepositeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class futureDepositeRow : global::System.Data.DataRow {
            
            private futureDepositeDataTable tablefutureDeposite;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal futureDepositeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefutureDeposite = ((futureDepositeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int depositID {
                get {
                    return ((int)(this[this.tablefutureDeposite.depositIDColumn]));
                }
                set {
                    this[this.tablefutureDeposite.depositIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accountName {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.accountNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountName\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.accountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accountGroup {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.accountGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountGroup\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.accountGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dateone {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.dateoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateone\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.dateoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dateEnd {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.dateEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateEnd\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.dateEndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string payeeName {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.payeeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'payeeName\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.payeeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string categoryName {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.categoryNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'categoryName\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.categoryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string categorySplit {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.categorySplitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'categorySplit\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.categorySplitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool transfer {
                get {
                    try {
                        return ((bool)(this[this.tablefutureDeposite.transferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfer\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.transferColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool deposit {
                get {
                    try {
                        return ((bool)(this[this.tablefutureDeposite.depositColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deposit\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.depositColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool draw {
                get {
                    try {
                        return ((bool)(this[this.tablefutureDeposite.drawColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'draw\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.drawColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SymbolName {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.SymbolNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SymbolName\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.SymbolNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double sumtransaction {
                get {
                    try {
                        return ((double)(this[this.tablefutureDeposite.sumtransactionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sumtransaction\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.sumtransactionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double currentTotal {
                get {
                    try {
                        return ((double)(this[this.tablefutureDeposite.currentTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'currentTotal\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.currentTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double total {
                get {
                    try {
                        return ((double)(this[this.tablefutureDeposite.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool enterAutomatic {
                get {
                    try {
                        return ((bool)(this[this.tablefutureDeposite.enterAutomaticColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enterAutomatic\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.enterAutomaticColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numberofPayement {
                get {
                    try {
                        return ((int)(this[this.tablefutureDeposite.numberofPayementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numberofPayement\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.numberofPayementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string frequency {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.frequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'frequency\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.frequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string billType {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.billTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'billType\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.billTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comment {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.commentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'comment\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.commentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reference {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.referenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reference\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.referenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateone1 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablefutureDeposite.dateone1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateone1\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.dateone1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateEnd1 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablefutureDeposite.dateEnd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dateEnd1\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.dateEnd1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accountCurrency {
                get {
                    try {
                        return ((string)(this[this.tablefutureDeposite.accountCurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountCurrency\' in table \'futureDeposite\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefutureDeposite.accountCurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountNameNull() {
                return this.IsNull(this.tablefutureDeposite.accountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountNameNull() {
                this[this.tablefutureDeposite.accountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountGroupNull() {
                return this.IsNull(this.tablefutureDeposite.accountGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountGroupNull() {
                this[this.tablefutureDeposite.accountGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateoneNull() {
                return this.IsNull(this.tablefutureDeposite.dateoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateoneNull() {
                this[this.tablefutureDeposite.dateoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateEndNull() {
                return this.IsNull(this.tablefutureDeposite.dateEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateEndNull() {
                this[this.tablefutureDeposite.dateEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspayeeNameNull() {
                return this.IsNull(this.tablefutureDeposite.payeeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpayeeNameNull() {
                this[this.tablefutureDeposite.payeeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategoryNameNull() {
                return this.IsNull(this.tablefutureDeposite.categoryNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategoryNameNull() {
                this[this.tablefutureDeposite.categoryNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategorySplitNull() {
                return this.IsNull(this.tablefutureDeposite.categorySplitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategorySplitNull() {
                this[this.tablefutureDeposite.categorySplitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransferNull() {
                return this.IsNull(this.tablefutureDeposite.transferColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransferNull() {
                this[this.tablefutureDeposite.transferColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdepositNull() {
                return this.IsNull(this.tablefutureDeposite.depositColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdepositNull() {
                this[this.tablefutureDeposite.depositColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdrawNull() {
                return this.IsNull(this.tablefutureDeposite.drawColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdrawNull() {
                this[this.tablefutureDeposite.drawColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSymbolNameNull() {
                return this.IsNull(this.tablefutureDeposite.SymbolNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSymbolNameNull() {
                this[this.tablefutureDeposite.SymbolNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssumtransactionNull() {
                return this.IsNull(this.tablefutureDeposite.sumtransactionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsumtransactionNull() {
                this[this.tablefutureDeposite.sumtransactionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscurrentTotalNull() {
                return this.IsNull(this.tablefutureDeposite.currentTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcurrentTotalNull() {
                this[this.tablefutureDeposite.currentTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalNull() {
                return this.IsNull(this.tablefutureDeposite.totalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalNull() {
                this[this.tablefutureDeposite.totalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenterAutomaticNull() {
                return this.IsNull(this.tablefutureDeposite.enterAutomaticColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenterAutomaticNull() {
                this[this.tablefutureDeposite.enterAutomaticColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumberofPayementNull() {
                return this.IsNull(this.tablefutureDeposite.numberofPayementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumberofPayementNull() {
                this[this.tablefutureDeposite.numberofPayementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrequencyNull() {
                return this.IsNull(this.tablefutureDeposite.frequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrequencyNull() {
                this[this.tablefutureDeposite.frequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbillTypeNull() {
                return this.IsNull(this.tablefutureDeposite.billTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbillTypeNull() {
                this[this.tablefutureDeposite.billTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommentNull() {
                return this.IsNull(this.tablefutureDeposite.commentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommentNull() {
                this[this.tablefutureDeposite.commentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreferenceNull() {
                return this.IsNull(this.tablefutureDeposite.referenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreferenceNull() {
                this[this.tablefutureDeposite.referenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdateone1Null() {
                return this.IsNull(this.tablefutureDeposite.dateone1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdateone1Null() {
                this[this.tablefutureDeposite.dateone1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateEnd1Null() {
                return this.IsNull(this.tablefutureDeposite.dateEnd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateEnd1Null() {
                this[this.tablefutureDeposite.dateEnd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountCurrencyNull() {
                return this.IsNull(this.tablefutureDeposite.accountCurrencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountCurrencyNull() {
                this[this.tablefutureDeposite.accountCurrencyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class futureDepositeRowChangeEvent : global::System.EventArgs {
            
            private futureDepositeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeRowChangeEvent(futureDepositeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public futureDepositeRow Row {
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
