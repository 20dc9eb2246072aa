using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics;
using System.Collections;
using System.Xml.Serialization;
namespace CheckReg_Windows {
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("ELTEREL")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ELTEREL : DataSet {
        private CHK_REG_APPLICATION_DATADataTable tableCHK_REG_APPLICATION_DATA;

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public ELTEREL() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected ELTEREL(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["CHK_REG_APPLICATION_DATA"] != null)) {
                    base.Tables.Add(new CHK_REG_APPLICATION_DATADataTable(ds.Tables["CHK_REG_APPLICATION_DATA"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [DebuggerNonUserCode()]
        public CHK_REG_APPLICATION_DATADataTable CHK_REG_APPLICATION_DATA {
            get {
                return this.tableCHK_REG_APPLICATION_DATA;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            ELTEREL cln = ((ELTEREL)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CHK_REG_APPLICATION_DATA"] != null)) {
                    base.Tables.Add(new CHK_REG_APPLICATION_DATADataTable(ds.Tables["CHK_REG_APPLICATION_DATA"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableCHK_REG_APPLICATION_DATA = ((CHK_REG_APPLICATION_DATADataTable)(base.Tables["CHK_REG_APPLICATION_DATA"]));
            if ((initTable == true)) {
                if ((this.tableCHK_REG_APPLICATION_DATA != null)) {
                    this.tableCHK_REG_APPLICATION_DATA.InitVars();
                }
            }
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "ELTEREL";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ELTEREL.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCHK_REG_APPLICATION_DATA = new CHK_REG_APPLICATION_DATADataTable();
            base.Tables.Add(this.tableCHK_REG_APPLICATION_DATA);
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeCHK_REG_APPLICATION_DATA() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            ELTEREL ds = new ELTEREL();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        public delegate void CHK_REG_APPLICATION_DATARowChangeEventHandler(object sender, CHK_REG_APPLICATION_DATARowChangeEvent e);

        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CHK_REG_APPLICATION_DATADataTable : DataTable, System.Collections.IEnumerable {

            private DataColumn columnROUTE_ID;

            private DataColumn columnSUPPLIER_CODE;

            private DataColumn columnSUPPLIER_NAME;
            private DataColumn columnPROJECT_NO;

            private DataColumn columnPROJECT_NAME;
            private DataColumn columnORIGINATOR;

            private DataColumn columnMATL_CODE_COMBO_DISPLAY;

            private DataColumn columnWORK_ORDER_NO;

            private DataColumn columnWO_DESC;

            private DataColumn columnGRAND_TOTAL;

            private DataColumn columnCHECK_NO;

            private DataColumn columnCHECK_DATE;

            private DataColumn columnAGENT_ID;

            private DataColumn columnAGENT_NAME;

            private DataColumn columnPIPELINE;

            private DataColumn columnROW_TRACT_LEASE_NO;

            private DataColumn columnPROP_QUARTER;

            private DataColumn columnPROP_SECTION;

            private DataColumn columnPROP_TOWNSHIP;

            private DataColumn columnPROP_RANGE;

            private DataColumn columnPROP_COUNTY;

            private DataColumn columnPROP_STATE;

            private DataColumn columnPROP_DEED;

            private DataColumn columnPROP_VOLUME;

            private DataColumn columnPROP_PAGE;

            private DataColumn columnCOMMENTS;

            private DataColumn columnBUSINESS_UNIT;

            private DataColumn columnROW_DOC_TYPE;

            private DataColumn columnPAYMENT_TYPE;

            private DataColumn columnOWNER_TENANT;

            private DataColumn columnAPPROVED_BY;

            private DataColumn columnPAYMENT_FOR;

            private DataColumn columnREPORTABLE_1099;

            private DataColumn columnRIGHT_OF_WAY_PAYMENTS_1099S;

            private DataColumn columnMISC_RENTALS_1099;

            private DataColumn columnMISC_OTHER_1099;

            private DataColumn columnTAX_ID;

            private DataColumn columnTAX_STATUS;

            private DataColumn columnPAYMENT_METHOD;

            private DataColumn columnSUPPORT_DOCS_DATE;

            private DataColumn columnCHECK_AUTHORIZATION_TYPE;

            private DataColumn columnCHECK_STATUS;

            private DataColumn columnSUPPORT_DOCS;

            private DataColumn columnPAYMENT_DATE;

            private DataColumn columnDATE_SENT_TO_CORP;

            private DataColumn columnTAX_OTHER;

            private DataColumn columnAPPROVAL_TYPE;

            private DataColumn columnINVOICE_CREATED;

            private DataColumn columnCOMPANY;

            private DataColumn columnBANK_REPORT_FLAG;

            private DataColumn columnAUTHORIZED_BY;

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATADataTable() {
                this.TableName = "CHK_REG_APPLICATION_DATA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal CHK_REG_APPLICATION_DATADataTable(DataTable table) {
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

            [DebuggerNonUserCode()]
            protected CHK_REG_APPLICATION_DATADataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public DataColumn ROUTE_IDColumn {
                get {
                    return this.columnROUTE_ID;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn SUPPLIER_CODEColumn {
                get {
                    return this.columnSUPPLIER_CODE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn SUPPLIER_NAMEColumn {
                get {
                    return this.columnSUPPLIER_NAME;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROJECT_NOColumn {
                get {
                    return this.columnPROJECT_NO;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROJECT_NAMEColumn {
                get {
                    return this.columnPROJECT_NAME;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ORIGINATORColumn {
                get {
                    return this.columnORIGINATOR;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn MATL_CODE_COMBO_DISPLAYColumn {
                get {
                    return this.columnMATL_CODE_COMBO_DISPLAY;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn WORK_ORDER_NOColumn {
                get {
                    return this.columnWORK_ORDER_NO;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn WO_DESCColumn {
                get {
                    return this.columnWO_DESC;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn GRAND_TOTALColumn {
                get {
                    return this.columnGRAND_TOTAL;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn CHECK_NOColumn {
                get {
                    return this.columnCHECK_NO;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn CHECK_DATEColumn {
                get {
                    return this.columnCHECK_DATE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn AGENT_IDColumn {
                get {
                    return this.columnAGENT_ID;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn AGENT_NAMEColumn {
                get {
                    return this.columnAGENT_NAME;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PIPELINEColumn {
                get {
                    return this.columnPIPELINE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ROW_TRACT_LEASE_NOColumn {
                get {
                    return this.columnROW_TRACT_LEASE_NO;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_QUARTERColumn {
                get {
                    return this.columnPROP_QUARTER;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_SECTIONColumn {
                get {
                    return this.columnPROP_SECTION;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_TOWNSHIPColumn {
                get {
                    return this.columnPROP_TOWNSHIP;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_RANGEColumn {
                get {
                    return this.columnPROP_RANGE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_COUNTYColumn {
                get {
                    return this.columnPROP_COUNTY;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_STATEColumn {
                get {
                    return this.columnPROP_STATE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_DEEDColumn {
                get {
                    return this.columnPROP_DEED;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_VOLUMEColumn {
                get {
                    return this.columnPROP_VOLUME;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PROP_PAGEColumn {
                get {
                    return this.columnPROP_PAGE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn COMMENTSColumn {
                get {
                    return this.columnCOMMENTS;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn BUSINESS_UNITColumn {
                get {
                    return this.columnBUSINESS_UNIT;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ROW_DOC_TYPEColumn {
                get {
                    return this.columnROW_DOC_TYPE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PAYMENT_TYPEColumn {
                get {
                    return this.columnPAYMENT_TYPE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn OWNER_TENANTColumn {
                get {
                    return this.columnOWNER_TENANT;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn APPROVED_BYColumn {
                get {
                    return this.columnAPPROVED_BY;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PAYMENT_FORColumn {
                get {
                    return this.columnPAYMENT_FOR;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn REPORTABLE_1099Column {
                get {
                    return this.columnREPORTABLE_1099;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn RIGHT_OF_WAY_PAYMENTS_1099SColumn {
                get {
                    return this.columnRIGHT_OF_WAY_PAYMENTS_1099S;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn MISC_RENTALS_1099Column {
                get {
                    return this.columnMISC_RENTALS_1099;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn MISC_OTHER_1099Column {
                get {
                    return this.columnMISC_OTHER_1099;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn TAX_IDColumn {
                get {
                    return this.columnTAX_ID;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn TAX_STATUSColumn {
                get {
                    return this.columnTAX_STATUS;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PAYMENT_METHODColumn {
                get {
                    return this.columnPAYMENT_METHOD;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn SUPPORT_DOCS_DATEColumn {
                get {
                    return this.columnSUPPORT_DOCS_DATE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn CHECK_AUTHORIZATION_TYPEColumn {
                get {
                    return this.columnCHECK_AUTHORIZATION_TYPE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn CHECK_STATUSColumn {
                get {
                    return this.columnCHECK_STATUS;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn SUPPORT_DOCSColumn {
                get {
                    return this.columnSUPPORT_DOCS;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn PAYMENT_DATEColumn {
                get {
                    return this.columnPAYMENT_DATE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn DATE_SENT_TO_CORPColumn {
                get {
                    return this.columnDATE_SENT_TO_CORP;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn TAX_OTHERColumn {
                get {
                    return this.columnTAX_OTHER;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn APPROVAL_TYPEColumn {
                get {
                    return this.columnAPPROVAL_TYPE;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn INVOICE_CREATEDColumn {
                get {
                    return this.columnINVOICE_CREATED;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn COMPANYColumn {
                get {
                    return this.columnCOMPANY;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn BANK_REPORT_FLAGColumn {
                get {
                    return this.columnBANK_REPORT_FLAG;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn AUTHORIZED_BYColumn {
                get {
                    return this.columnAUTHORIZED_BY;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARow this[int index] {
                get {
                    return ((CHK_REG_APPLICATION_DATARow)(this.Rows[index]));
                }
            }

            public event CHK_REG_APPLICATION_DATARowChangeEventHandler CHK_REG_APPLICATION_DATARowChanging;

            public event CHK_REG_APPLICATION_DATARowChangeEventHandler CHK_REG_APPLICATION_DATARowChanged;

            public event CHK_REG_APPLICATION_DATARowChangeEventHandler CHK_REG_APPLICATION_DATARowDeleting;

            public event CHK_REG_APPLICATION_DATARowChangeEventHandler CHK_REG_APPLICATION_DATARowDeleted;
            [DebuggerNonUserCode()]
            public void AddCHK_REG_APPLICATION_DATARow(CHK_REG_APPLICATION_DATARow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARow AddCHK_REG_APPLICATION_DATARow(decimal ROUTE_ID, string SUPPLIER_CODE, string SUPPLIER_NAME, string PROJECT_NO, string PROJECT_NAME, string ORIGINATOR, string MATL_CODE_COMBO_DISPLAY, string WORK_ORDER_NO, string WO_DESC, decimal GRAND_TOTAL, string CHECK_NO, System.DateTime CHECK_DATE, string AGENT_ID, string AGENT_NAME, string PIPELINE, string ROW_TRACT_LEASE_NO, string PROP_QUARTER, string PROP_SECTION, string PROP_TOWNSHIP, string PROP_RANGE, string PROP_COUNTY, string PROP_STATE, string PROP_DEED, string PROP_VOLUME, string PROP_PAGE, string COMMENTS, string BUSINESS_UNIT, string ROW_DOC_TYPE, string PAYMENT_TYPE, string OWNER_TENANT, string APPROVED_BY, string PAYMENT_FOR, string REPORTABLE_1099, decimal RIGHT_OF_WAY_PAYMENTS_1099S, decimal MISC_RENTALS_1099, decimal MISC_OTHER_1099, string TAX_ID, string TAX_STATUS, string PAYMENT_METHOD, System.DateTime SUPPORT_DOCS_DATE, string CHECK_AUTHORIZATION_TYPE, string CHECK_STATUS, string SUPPORT_DOCS, System.DateTime PAYMENT_DATE, System.DateTime DATE_SENT_TO_CORP, string TAX_OTHER, string APPROVAL_TYPE, string INVOICE_CREATED, string COMPANY, string BANK_REPORT_FLAG, string AUTHORIZED_BY) {
                CHK_REG_APPLICATION_DATARow rowCHK_REG_APPLICATION_DATARow = ((CHK_REG_APPLICATION_DATARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ROUTE_ID,
                        SUPPLIER_CODE,
                        SUPPLIER_NAME,
                        PROJECT_NO,
                        PROJECT_NAME,
                        ORIGINATOR,
                        MATL_CODE_COMBO_DISPLAY,
                        WORK_ORDER_NO,
                        WO_DESC,
                        GRAND_TOTAL,
                        CHECK_NO,
                        CHECK_DATE,
                        AGENT_ID,
                        AGENT_NAME,
                        PIPELINE,
                        ROW_TRACT_LEASE_NO,
                        PROP_QUARTER,
                        PROP_SECTION,
                        PROP_TOWNSHIP,
                        PROP_RANGE,
                        PROP_COUNTY,
                        PROP_STATE,
                        PROP_DEED,
                        PROP_VOLUME,
                        PROP_PAGE,
                        COMMENTS,
                        BUSINESS_UNIT,
                        ROW_DOC_TYPE,
                        PAYMENT_TYPE,
                        OWNER_TENANT,
                        APPROVED_BY,
                        PAYMENT_FOR,
                        REPORTABLE_1099,
                        RIGHT_OF_WAY_PAYMENTS_1099S,
                        MISC_RENTALS_1099,
                        MISC_OTHER_1099,
                        TAX_ID,
                        TAX_STATUS,
                        PAYMENT_METHOD,
                        SUPPORT_DOCS_DATE,
                        CHECK_AUTHORIZATION_TYPE,
                        CHECK_STATUS,
                        SUPPORT_DOCS,
                        PAYMENT_DATE,
                        DATE_SENT_TO_CORP,
                        TAX_OTHER,
                        APPROVAL_TYPE,
                        INVOICE_CREATED,
                        COMPANY,
                        BANK_REPORT_FLAG,
                        AUTHORIZED_BY};
                rowCHK_REG_APPLICATION_DATARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCHK_REG_APPLICATION_DATARow);
                return rowCHK_REG_APPLICATION_DATARow;
            }

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARow FindByROUTE_ID(decimal ROUTE_ID) {
                return ((CHK_REG_APPLICATION_DATARow)(this.Rows.Find(new object[] {
                            ROUTE_ID})));
            }

            [DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                CHK_REG_APPLICATION_DATADataTable cln = ((CHK_REG_APPLICATION_DATADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new CHK_REG_APPLICATION_DATADataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnROUTE_ID = base.Columns["ROUTE_ID"];
                this.columnSUPPLIER_CODE = base.Columns["SUPPLIER_CODE"];
                this.columnSUPPLIER_NAME = base.Columns["SUPPLIER_NAME"];
                this.columnPROJECT_NO = base.Columns["PROJECT_NO"];
                this.columnPROJECT_NAME = base.Columns["PROJECT_NAME"];
                this.columnORIGINATOR = base.Columns["ORIGINATOR"];
                this.columnMATL_CODE_COMBO_DISPLAY = base.Columns["MATL_CODE_COMBO_DISPLAY"];
                this.columnWORK_ORDER_NO = base.Columns["WORK_ORDER_NO"];
                this.columnWO_DESC = base.Columns["WO_DESC"];
                this.columnGRAND_TOTAL = base.Columns["GRAND_TOTAL"];
                this.columnCHECK_NO = base.Columns["CHECK_NO"];
                this.columnCHECK_DATE = base.Columns["CHECK_DATE"];
                this.columnAGENT_ID = base.Columns["AGENT_ID"];
                this.columnAGENT_NAME = base.Columns["AGENT_NAME"];
                this.columnPIPELINE = base.Columns["PIPELINE"];
                this.columnROW_TRACT_LEASE_NO = base.Columns["ROW_TRACT_LEASE_NO"];
                this.columnPROP_QUARTER = base.Columns["PROP_QUARTER"];
                this.columnPROP_SECTION = base.Columns["PROP_SECTION"];
                this.columnPROP_TOWNSHIP = base.Columns["PROP_TOWNSHIP"];
                this.columnPROP_RANGE = base.Columns["PROP_RANGE"];
                this.columnPROP_COUNTY = base.Columns["PROP_COUNTY"];
                this.columnPROP_STATE = base.Columns["PROP_STATE"];
                this.columnPROP_DEED = base.Columns["PROP_DEED"];
                this.columnPROP_VOLUME = base.Columns["PROP_VOLUME"];
                this.columnPROP_PAGE = base.Columns["PROP_PAGE"];
                this.columnCOMMENTS = base.Columns["COMMENTS"];
                this.columnBUSINESS_UNIT = base.Columns["BUSINESS_UNIT"];
                this.columnROW_DOC_TYPE = base.Columns["ROW_DOC_TYPE"];
                this.columnPAYMENT_TYPE = base.Columns["PAYMENT_TYPE"];
                this.columnOWNER_TENANT = base.Columns["OWNER_TENANT"];
                this.columnAPPROVED_BY = base.Columns["APPROVED_BY"];
                this.columnPAYMENT_FOR = base.Columns["PAYMENT_FOR"];
                this.columnREPORTABLE_1099 = base.Columns["REPORTABLE_1099"];
                this.columnRIGHT_OF_WAY_PAYMENTS_1099S = base.Columns["RIGHT_OF_WAY_PAYMENTS_1099S"];
                this.columnMISC_RENTALS_1099 = base.Columns["MISC_RENTALS_1099"];
                this.columnMISC_OTHER_1099 = base.Columns["MISC_OTHER_1099"];
                this.columnTAX_ID = base.Columns["TAX_ID"];
                this.columnTAX_STATUS = base.Columns["TAX_STATUS"];
                this.columnPAYMENT_METHOD = base.Columns["PAYMENT_METHOD"];
                this.columnSUPPORT_DOCS_DATE = base.Columns["SUPPORT_DOCS_DATE"];
                this.columnCHECK_AUTHORIZATION_TYPE = base.Columns["CHECK_AUTHORIZATION_TYPE"];
                this.columnCHECK_STATUS = base.Columns["CHECK_STATUS"];
                this.columnSUPPORT_DOCS = base.Columns["SUPPORT_DOCS"];
                this.columnPAYMENT_DATE = base.Columns["PAYMENT_DATE"];
                this.columnDATE_SENT_TO_CORP = base.Columns["DATE_SENT_TO_CORP"];
                this.columnTAX_OTHER = base.Columns["TAX_OTHER"];
                this.columnAPPROVAL_TYPE = base.Columns["APPROVAL_TYPE"];
                this.columnINVOICE_CREATED = base.Columns["INVOICE_CREATED"];
                this.columnCOMPANY = base.Columns["COMPANY"];
                this.columnBANK_REPORT_FLAG = base.Columns["BANK_REPORT_FLAG"];
                this.columnAUTHORIZED_BY = base.Columns["AUTHORIZED_BY"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnROUTE_ID = new DataColumn("ROUTE_ID", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnROUTE_ID);
                this.columnSUPPLIER_CODE = new DataColumn("SUPPLIER_CODE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPLIER_CODE);
                this.columnSUPPLIER_NAME = new DataColumn("SUPPLIER_NAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPLIER_NAME);
                this.columnPROJECT_NO = new DataColumn("PROJECT_NO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJECT_NO);
                this.columnPROJECT_NAME = new DataColumn("PROJECT_NAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJECT_NAME);
                this.columnORIGINATOR = new DataColumn("ORIGINATOR", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnORIGINATOR);
                this.columnMATL_CODE_COMBO_DISPLAY = new DataColumn("MATL_CODE_COMBO_DISPLAY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMATL_CODE_COMBO_DISPLAY);
                this.columnWORK_ORDER_NO = new DataColumn("WORK_ORDER_NO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWORK_ORDER_NO);
                this.columnWO_DESC = new DataColumn("WO_DESC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWO_DESC);
                this.columnGRAND_TOTAL = new DataColumn("GRAND_TOTAL", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRAND_TOTAL);
                this.columnCHECK_NO = new DataColumn("CHECK_NO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHECK_NO);
                this.columnCHECK_DATE = new DataColumn("CHECK_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHECK_DATE);
                this.columnAGENT_ID = new DataColumn("AGENT_ID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGENT_ID);
                this.columnAGENT_NAME = new DataColumn("AGENT_NAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAGENT_NAME);
                this.columnPIPELINE = new DataColumn("PIPELINE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIPELINE);
                this.columnROW_TRACT_LEASE_NO = new DataColumn("ROW_TRACT_LEASE_NO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnROW_TRACT_LEASE_NO);
                this.columnPROP_QUARTER = new DataColumn("PROP_QUARTER", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_QUARTER);
                this.columnPROP_SECTION = new DataColumn("PROP_SECTION", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_SECTION);
                this.columnPROP_TOWNSHIP = new DataColumn("PROP_TOWNSHIP", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_TOWNSHIP);
                this.columnPROP_RANGE = new DataColumn("PROP_RANGE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_RANGE);
                this.columnPROP_COUNTY = new DataColumn("PROP_COUNTY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_COUNTY);
                this.columnPROP_STATE = new DataColumn("PROP_STATE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_STATE);
                this.columnPROP_DEED = new DataColumn("PROP_DEED", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_DEED);
                this.columnPROP_VOLUME = new DataColumn("PROP_VOLUME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_VOLUME);
                this.columnPROP_PAGE = new DataColumn("PROP_PAGE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_PAGE);
                this.columnCOMMENTS = new DataColumn("COMMENTS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMMENTS);
                this.columnBUSINESS_UNIT = new DataColumn("BUSINESS_UNIT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESS_UNIT);
                this.columnROW_DOC_TYPE = new DataColumn("ROW_DOC_TYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnROW_DOC_TYPE);
                this.columnPAYMENT_TYPE = new DataColumn("PAYMENT_TYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_TYPE);
                this.columnOWNER_TENANT = new DataColumn("OWNER_TENANT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOWNER_TENANT);
                this.columnAPPROVED_BY = new DataColumn("APPROVED_BY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPROVED_BY);
                this.columnPAYMENT_FOR = new DataColumn("PAYMENT_FOR", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_FOR);
                this.columnREPORTABLE_1099 = new DataColumn("REPORTABLE_1099", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnREPORTABLE_1099);
                this.columnRIGHT_OF_WAY_PAYMENTS_1099S = new DataColumn("RIGHT_OF_WAY_PAYMENTS_1099S", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRIGHT_OF_WAY_PAYMENTS_1099S);
                this.columnMISC_RENTALS_1099 = new DataColumn("MISC_RENTALS_1099", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMISC_RENTALS_1099);
                this.columnMISC_OTHER_1099 = new DataColumn("MISC_OTHER_1099", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMISC_OTHER_1099);
                this.columnTAX_ID = new DataColumn("TAX_ID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAX_ID);
                this.columnTAX_STATUS = new DataColumn("TAX_STATUS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAX_STATUS);
                this.columnPAYMENT_METHOD = new DataColumn("PAYMENT_METHOD", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_METHOD);
                this.columnSUPPORT_DOCS_DATE = new DataColumn("SUPPORT_DOCS_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPORT_DOCS_DATE);
                this.columnCHECK_AUTHORIZATION_TYPE = new DataColumn("CHECK_AUTHORIZATION_TYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHECK_AUTHORIZATION_TYPE);
                this.columnCHECK_STATUS = new DataColumn("CHECK_STATUS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHECK_STATUS);
                this.columnSUPPORT_DOCS = new DataColumn("SUPPORT_DOCS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUPPORT_DOCS);
                this.columnPAYMENT_DATE = new DataColumn("PAYMENT_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAYMENT_DATE);
                this.columnDATE_SENT_TO_CORP = new DataColumn("DATE_SENT_TO_CORP", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_SENT_TO_CORP);
                this.columnTAX_OTHER = new DataColumn("TAX_OTHER", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAX_OTHER);
                this.columnAPPROVAL_TYPE = new DataColumn("APPROVAL_TYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPROVAL_TYPE);
                this.columnINVOICE_CREATED = new DataColumn("INVOICE_CREATED", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnINVOICE_CREATED);
                this.columnCOMPANY = new DataColumn("COMPANY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMPANY);
                this.columnBANK_REPORT_FLAG = new DataColumn("BANK_REPORT_FLAG", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBANK_REPORT_FLAG);
                this.columnAUTHORIZED_BY = new DataColumn("AUTHORIZED_BY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAUTHORIZED_BY);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnROUTE_ID}, true));
                this.columnROUTE_ID.AllowDBNull = false;
                this.columnROUTE_ID.Unique = true;
                this.columnSUPPLIER_CODE.MaxLength = 12;
                this.columnSUPPLIER_NAME.MaxLength = 45;
                this.columnPROJECT_NO.MaxLength = 10;
                this.columnPROJECT_NAME.MaxLength = 255;
                this.columnORIGINATOR.MaxLength = 40;
                this.columnMATL_CODE_COMBO_DISPLAY.MaxLength = 255;
                this.columnWORK_ORDER_NO.MaxLength = 15;
                this.columnWO_DESC.MaxLength = 2000;
                this.columnCHECK_NO.MaxLength = 25;
                this.columnAGENT_ID.MaxLength = 9;
                this.columnAGENT_NAME.MaxLength = 40;
                this.columnPIPELINE.MaxLength = 100;
                this.columnROW_TRACT_LEASE_NO.MaxLength = 50;
                this.columnPROP_QUARTER.MaxLength = 100;
                this.columnPROP_SECTION.MaxLength = 100;
                this.columnPROP_TOWNSHIP.MaxLength = 100;
                this.columnPROP_RANGE.MaxLength = 100;
                this.columnPROP_COUNTY.MaxLength = 100;
                this.columnPROP_STATE.MaxLength = 2;
                this.columnPROP_DEED.MaxLength = 250;
                this.columnPROP_VOLUME.MaxLength = 100;
                this.columnPROP_PAGE.MaxLength = 50;
                this.columnCOMMENTS.MaxLength = 2000;
                this.columnBUSINESS_UNIT.MaxLength = 100;
                this.columnROW_DOC_TYPE.MaxLength = 100;
                this.columnPAYMENT_TYPE.MaxLength = 100;
                this.columnOWNER_TENANT.MaxLength = 100;
                this.columnAPPROVED_BY.MaxLength = 100;
                this.columnPAYMENT_FOR.MaxLength = 255;
                this.columnREPORTABLE_1099.MaxLength = 1;
                this.columnTAX_ID.MaxLength = 100;
                this.columnTAX_STATUS.MaxLength = 100;
                this.columnPAYMENT_METHOD.MaxLength = 100;
                this.columnCHECK_AUTHORIZATION_TYPE.MaxLength = 100;
                this.columnCHECK_STATUS.MaxLength = 100;
                this.columnSUPPORT_DOCS.MaxLength = 100;
                this.columnTAX_OTHER.MaxLength = 100;
                this.columnAPPROVAL_TYPE.MaxLength = 100;
                this.columnINVOICE_CREATED.MaxLength = 1;
                this.columnCOMPANY.MaxLength = 20;
                this.columnBANK_REPORT_FLAG.MaxLength = 1;
                this.columnAUTHORIZED_BY.MaxLength = 100;
            }

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARow NewCHK_REG_APPLICATION_DATARow() {
                return ((CHK_REG_APPLICATION_DATARow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CHK_REG_APPLICATION_DATARow(builder);
            }

            [DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(CHK_REG_APPLICATION_DATARow);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CHK_REG_APPLICATION_DATARowChanged != null)) {
                    this.CHK_REG_APPLICATION_DATARowChanged(this, new CHK_REG_APPLICATION_DATARowChangeEvent(((CHK_REG_APPLICATION_DATARow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CHK_REG_APPLICATION_DATARowChanging != null)) {
                    this.CHK_REG_APPLICATION_DATARowChanging(this, new CHK_REG_APPLICATION_DATARowChangeEvent(((CHK_REG_APPLICATION_DATARow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CHK_REG_APPLICATION_DATARowDeleted != null)) {
                    this.CHK_REG_APPLICATION_DATARowDeleted(this, new CHK_REG_APPLICATION_DATARowChangeEvent(((CHK_REG_APPLICATION_DATARow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CHK_REG_APPLICATION_DATARowDeleting != null)) {
                    this.CHK_REG_APPLICATION_DATARowDeleting(this, new CHK_REG_APPLICATION_DATARowChangeEvent(((CHK_REG_APPLICATION_DATARow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveCHK_REG_APPLICATION_DATARow(CHK_REG_APPLICATION_DATARow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                ELTEREL ds = new ELTEREL();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CHK_REG_APPLICATION_DATADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CHK_REG_APPLICATION_DATARow : DataRow {

            private CHK_REG_APPLICATION_DATADataTable tableCHK_REG_APPLICATION_DATA;

            [DebuggerNonUserCode()]
            internal CHK_REG_APPLICATION_DATARow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHK_REG_APPLICATION_DATA = ((CHK_REG_APPLICATION_DATADataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public decimal ROUTE_ID {
                get {
                    return ((decimal)(this[this.tableCHK_REG_APPLICATION_DATA.ROUTE_IDColumn]));
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.ROUTE_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string SUPPLIER_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_CODEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUPPLIER_CODE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_CODEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string SUPPLIER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUPPLIER_NAME\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_NAMEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROJECT_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROJECT_NO\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NOColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROJECT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROJECT_NAME\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NAMEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string ORIGINATOR {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.ORIGINATORColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ORIGINATOR\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.ORIGINATORColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string MATL_CODE_COMBO_DISPLAY {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.MATL_CODE_COMBO_DISPLAYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MATL_CODE_COMBO_DISPLAY\' in table \'CHK_REG_APPLICATION_DATA\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.MATL_CODE_COMBO_DISPLAYColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string WORK_ORDER_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.WORK_ORDER_NOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WORK_ORDER_NO\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.WORK_ORDER_NOColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string WO_DESC {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.WO_DESCColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WO_DESC\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.WO_DESCColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public decimal GRAND_TOTAL {
                get {
                    try {
                        return ((decimal)(this[this.tableCHK_REG_APPLICATION_DATA.GRAND_TOTALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GRAND_TOTAL\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.GRAND_TOTALColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string CHECK_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.CHECK_NOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CHECK_NO\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.CHECK_NOColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public System.DateTime CHECK_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCHK_REG_APPLICATION_DATA.CHECK_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CHECK_DATE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.CHECK_DATEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string AGENT_ID {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.AGENT_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AGENT_ID\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.AGENT_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string AGENT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.AGENT_NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AGENT_NAME\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.AGENT_NAMEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PIPELINE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PIPELINEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PIPELINE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PIPELINEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string ROW_TRACT_LEASE_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.ROW_TRACT_LEASE_NOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ROW_TRACT_LEASE_NO\' in table \'CHK_REG_APPLICATION_DATA\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.ROW_TRACT_LEASE_NOColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_QUARTER {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_QUARTERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_QUARTER\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_QUARTERColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_SECTION {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_SECTIONColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_SECTION\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_SECTIONColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_TOWNSHIP {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_TOWNSHIPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_TOWNSHIP\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_TOWNSHIPColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_RANGE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_RANGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_RANGE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_RANGEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_COUNTY {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_COUNTYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_COUNTY\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_COUNTYColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_STATE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_STATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_STATE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_STATEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_DEED {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_DEEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_DEED\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_DEEDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_VOLUME {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_VOLUMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_VOLUME\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_VOLUMEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PROP_PAGE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PROP_PAGEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROP_PAGE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PROP_PAGEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string COMMENTS {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.COMMENTSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'COMMENTS\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.COMMENTSColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string BUSINESS_UNIT {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.BUSINESS_UNITColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BUSINESS_UNIT\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.BUSINESS_UNITColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string ROW_DOC_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.ROW_DOC_TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ROW_DOC_TYPE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.ROW_DOC_TYPEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PAYMENT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PAYMENT_TYPE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_TYPEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string OWNER_TENANT {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.OWNER_TENANTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OWNER_TENANT\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.OWNER_TENANTColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string APPROVED_BY {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.APPROVED_BYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'APPROVED_BY\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.APPROVED_BYColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PAYMENT_FOR {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_FORColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PAYMENT_FOR\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_FORColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string REPORTABLE_1099 {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.REPORTABLE_1099Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'REPORTABLE_1099\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.REPORTABLE_1099Column] = value;
                }
            }

            [DebuggerNonUserCode()]
            public decimal RIGHT_OF_WAY_PAYMENTS_1099S {
                get {
                    try {
                        return ((decimal)(this[this.tableCHK_REG_APPLICATION_DATA.RIGHT_OF_WAY_PAYMENTS_1099SColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RIGHT_OF_WAY_PAYMENTS_1099S\' in table \'CHK_REG_APPLICATION_DAT" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.RIGHT_OF_WAY_PAYMENTS_1099SColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public decimal MISC_RENTALS_1099 {
                get {
                    try {
                        return ((decimal)(this[this.tableCHK_REG_APPLICATION_DATA.MISC_RENTALS_1099Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MISC_RENTALS_1099\' in table \'CHK_REG_APPLICATION_DATA\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.MISC_RENTALS_1099Column] = value;
                }
            }

            [DebuggerNonUserCode()]
            public decimal MISC_OTHER_1099 {
                get {
                    try {
                        return ((decimal)(this[this.tableCHK_REG_APPLICATION_DATA.MISC_OTHER_1099Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MISC_OTHER_1099\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.MISC_OTHER_1099Column] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string TAX_ID {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.TAX_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAX_ID\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.TAX_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string TAX_STATUS {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.TAX_STATUSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAX_STATUS\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.TAX_STATUSColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string PAYMENT_METHOD {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_METHODColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PAYMENT_METHOD\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_METHODColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public System.DateTime SUPPORT_DOCS_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCS_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUPPORT_DOCS_DATE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCS_DATEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string CHECK_AUTHORIZATION_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.CHECK_AUTHORIZATION_TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CHECK_AUTHORIZATION_TYPE\' in table \'CHK_REG_APPLICATION_DATA\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.CHECK_AUTHORIZATION_TYPEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string CHECK_STATUS {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.CHECK_STATUSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CHECK_STATUS\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.CHECK_STATUSColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string SUPPORT_DOCS {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SUPPORT_DOCS\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCSColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public System.DateTime PAYMENT_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PAYMENT_DATE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_DATEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public System.DateTime DATE_SENT_TO_CORP {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCHK_REG_APPLICATION_DATA.DATE_SENT_TO_CORPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DATE_SENT_TO_CORP\' in table \'CHK_REG_APPLICATION_DATA\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.DATE_SENT_TO_CORPColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string TAX_OTHER {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.TAX_OTHERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TAX_OTHER\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.TAX_OTHERColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string APPROVAL_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.APPROVAL_TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'APPROVAL_TYPE\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.APPROVAL_TYPEColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string INVOICE_CREATED {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.INVOICE_CREATEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'INVOICE_CREATED\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.INVOICE_CREATEDColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string COMPANY {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.COMPANYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'COMPANY\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.COMPANYColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string BANK_REPORT_FLAG {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.BANK_REPORT_FLAGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BANK_REPORT_FLAG\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.BANK_REPORT_FLAGColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string AUTHORIZED_BY {
                get {
                    try {
                        return ((string)(this[this.tableCHK_REG_APPLICATION_DATA.AUTHORIZED_BYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AUTHORIZED_BY\' in table \'CHK_REG_APPLICATION_DATA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHK_REG_APPLICATION_DATA.AUTHORIZED_BYColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool IsSUPPLIER_CODENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_CODEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetSUPPLIER_CODENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_CODEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsSUPPLIER_NAMENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_NAMEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetSUPPLIER_NAMENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.SUPPLIER_NAMEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROJECT_NONull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROJECT_NOColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROJECT_NONull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NOColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROJECT_NAMENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROJECT_NAMEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROJECT_NAMENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROJECT_NAMEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsORIGINATORNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.ORIGINATORColumn);
            }

            [DebuggerNonUserCode()]
            public void SetORIGINATORNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.ORIGINATORColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsMATL_CODE_COMBO_DISPLAYNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.MATL_CODE_COMBO_DISPLAYColumn);
            }

            [DebuggerNonUserCode()]
            public void SetMATL_CODE_COMBO_DISPLAYNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.MATL_CODE_COMBO_DISPLAYColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsWORK_ORDER_NONull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.WORK_ORDER_NOColumn);
            }

            [DebuggerNonUserCode()]
            public void SetWORK_ORDER_NONull() {
                this[this.tableCHK_REG_APPLICATION_DATA.WORK_ORDER_NOColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsWO_DESCNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.WO_DESCColumn);
            }

            [DebuggerNonUserCode()]
            public void SetWO_DESCNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.WO_DESCColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsGRAND_TOTALNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.GRAND_TOTALColumn);
            }

            [DebuggerNonUserCode()]
            public void SetGRAND_TOTALNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.GRAND_TOTALColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCHECK_NONull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.CHECK_NOColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCHECK_NONull() {
                this[this.tableCHK_REG_APPLICATION_DATA.CHECK_NOColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCHECK_DATENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.CHECK_DATEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCHECK_DATENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.CHECK_DATEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsAGENT_IDNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.AGENT_IDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetAGENT_IDNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.AGENT_IDColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsAGENT_NAMENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.AGENT_NAMEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetAGENT_NAMENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.AGENT_NAMEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPIPELINENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PIPELINEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPIPELINENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PIPELINEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsROW_TRACT_LEASE_NONull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.ROW_TRACT_LEASE_NOColumn);
            }

            [DebuggerNonUserCode()]
            public void SetROW_TRACT_LEASE_NONull() {
                this[this.tableCHK_REG_APPLICATION_DATA.ROW_TRACT_LEASE_NOColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_QUARTERNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_QUARTERColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_QUARTERNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_QUARTERColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_SECTIONNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_SECTIONColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_SECTIONNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_SECTIONColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_TOWNSHIPNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_TOWNSHIPColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_TOWNSHIPNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_TOWNSHIPColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_RANGENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_RANGEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_RANGENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_RANGEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_COUNTYNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_COUNTYColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_COUNTYNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_COUNTYColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_STATENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_STATEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_STATENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_STATEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_DEEDNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_DEEDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_DEEDNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_DEEDColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_VOLUMENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_VOLUMEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_VOLUMENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_VOLUMEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPROP_PAGENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PROP_PAGEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPROP_PAGENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PROP_PAGEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCOMMENTSNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.COMMENTSColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCOMMENTSNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.COMMENTSColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsBUSINESS_UNITNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.BUSINESS_UNITColumn);
            }

            [DebuggerNonUserCode()]
            public void SetBUSINESS_UNITNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.BUSINESS_UNITColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsROW_DOC_TYPENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.ROW_DOC_TYPEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetROW_DOC_TYPENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.ROW_DOC_TYPEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPAYMENT_TYPENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PAYMENT_TYPEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPAYMENT_TYPENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_TYPEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsOWNER_TENANTNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.OWNER_TENANTColumn);
            }

            [DebuggerNonUserCode()]
            public void SetOWNER_TENANTNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.OWNER_TENANTColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsAPPROVED_BYNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.APPROVED_BYColumn);
            }

            [DebuggerNonUserCode()]
            public void SetAPPROVED_BYNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.APPROVED_BYColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPAYMENT_FORNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PAYMENT_FORColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPAYMENT_FORNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_FORColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsREPORTABLE_1099Null() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.REPORTABLE_1099Column);
            }

            [DebuggerNonUserCode()]
            public void SetREPORTABLE_1099Null() {
                this[this.tableCHK_REG_APPLICATION_DATA.REPORTABLE_1099Column] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsRIGHT_OF_WAY_PAYMENTS_1099SNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.RIGHT_OF_WAY_PAYMENTS_1099SColumn);
            }

            [DebuggerNonUserCode()]
            public void SetRIGHT_OF_WAY_PAYMENTS_1099SNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.RIGHT_OF_WAY_PAYMENTS_1099SColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsMISC_RENTALS_1099Null() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.MISC_RENTALS_1099Column);
            }

            [DebuggerNonUserCode()]
            public void SetMISC_RENTALS_1099Null() {
                this[this.tableCHK_REG_APPLICATION_DATA.MISC_RENTALS_1099Column] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsMISC_OTHER_1099Null() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.MISC_OTHER_1099Column);
            }

            [DebuggerNonUserCode()]
            public void SetMISC_OTHER_1099Null() {
                this[this.tableCHK_REG_APPLICATION_DATA.MISC_OTHER_1099Column] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsTAX_IDNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.TAX_IDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetTAX_IDNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.TAX_IDColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsTAX_STATUSNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.TAX_STATUSColumn);
            }

            [DebuggerNonUserCode()]
            public void SetTAX_STATUSNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.TAX_STATUSColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPAYMENT_METHODNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PAYMENT_METHODColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPAYMENT_METHODNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_METHODColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsSUPPORT_DOCS_DATENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCS_DATEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetSUPPORT_DOCS_DATENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCS_DATEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCHECK_AUTHORIZATION_TYPENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.CHECK_AUTHORIZATION_TYPEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCHECK_AUTHORIZATION_TYPENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.CHECK_AUTHORIZATION_TYPEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCHECK_STATUSNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.CHECK_STATUSColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCHECK_STATUSNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.CHECK_STATUSColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsSUPPORT_DOCSNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCSColumn);
            }

            [DebuggerNonUserCode()]
            public void SetSUPPORT_DOCSNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.SUPPORT_DOCSColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsPAYMENT_DATENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.PAYMENT_DATEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetPAYMENT_DATENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.PAYMENT_DATEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsDATE_SENT_TO_CORPNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.DATE_SENT_TO_CORPColumn);
            }

            [DebuggerNonUserCode()]
            public void SetDATE_SENT_TO_CORPNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.DATE_SENT_TO_CORPColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsTAX_OTHERNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.TAX_OTHERColumn);
            }

            [DebuggerNonUserCode()]
            public void SetTAX_OTHERNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.TAX_OTHERColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsAPPROVAL_TYPENull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.APPROVAL_TYPEColumn);
            }

            [DebuggerNonUserCode()]
            public void SetAPPROVAL_TYPENull() {
                this[this.tableCHK_REG_APPLICATION_DATA.APPROVAL_TYPEColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsINVOICE_CREATEDNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.INVOICE_CREATEDColumn);
            }

            [DebuggerNonUserCode()]
            public void SetINVOICE_CREATEDNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.INVOICE_CREATEDColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsCOMPANYNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.COMPANYColumn);
            }

            [DebuggerNonUserCode()]
            public void SetCOMPANYNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.COMPANYColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsBANK_REPORT_FLAGNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.BANK_REPORT_FLAGColumn);
            }

            [DebuggerNonUserCode()]
            public void SetBANK_REPORT_FLAGNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.BANK_REPORT_FLAGColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsAUTHORIZED_BYNull() {
                return this.IsNull(this.tableCHK_REG_APPLICATION_DATA.AUTHORIZED_BYColumn);
            }

            [DebuggerNonUserCode()]
            public void SetAUTHORIZED_BYNull() {
                this[this.tableCHK_REG_APPLICATION_DATA.AUTHORIZED_BYColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CHK_REG_APPLICATION_DATARowChangeEvent : EventArgs {

            private CHK_REG_APPLICATION_DATARow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARowChangeEvent(CHK_REG_APPLICATION_DATARow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public CHK_REG_APPLICATION_DATARow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
