namespace CheckReg_Windows.ELTERELTableAdapters {
    public partial class CHK_REG_APPLICATION_DATATableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(decimal ROUTE_ID, string SUPPLIER_CODE, string SUPPLIER_NAME, string PROJECT_NO, string PROJECT_NAME, string ORIGINATOR, string p1, string WORK_ORDER_NO, string WO_DESC, global::System.Nullable<decimal> GRAND_TOTAL, string CHECK_NO, global::System.Nullable<global::System.DateTime> CHECK_DATE, string AGENT_ID, string AGENT_NAME, string PIPELINE, string ROW_TRACT_LEASE_NO, string PROP_QUARTER, string PROP_SECTION, string PROP_TOWNSHIP, string PROP_RANGE, string PROP_COUNTY, string PROP_STATE, string PROP_DEED, string PROP_VOLUME, string PROP_PAGE, string COMMENTS, string BUSINESS_UNIT, string ROW_DOC_TYPE, string PAYMENT_TYPE, string OWNER_TENANT, string APPROVED_BY, string PAYMENT_FOR, string REPORTABLE_1099, global::System.Nullable<decimal> p4, global::System.Nullable<decimal> MISC_RENTALS_1099, global::System.Nullable<decimal> MISC_OTHER_1099, string TAX_ID, string TAX_STATUS, string PAYMENT_METHOD, global::System.Nullable<global::System.DateTime> SUPPORT_DOCS_DATE, string p7, string CHECK_STATUS, string SUPPORT_DOCS, global::System.Nullable<global::System.DateTime> PAYMENT_DATE, global::System.Nullable<global::System.DateTime> DATE_SENT_TO_CORP, string TAX_OTHER, string APPROVAL_TYPE, string INVOICE_CREATED, string COMPANY, string BANK_REPORT_FLAG, string AUTHORIZED_BY) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((decimal)(ROUTE_ID));
            if ((SUPPLIER_CODE == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(SUPPLIER_CODE));
            }
            if ((SUPPLIER_NAME == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(SUPPLIER_NAME));
            }
            if ((PROJECT_NO == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(PROJECT_NO));
            }
            if ((PROJECT_NAME == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(PROJECT_NAME));
            }
            if ((ORIGINATOR == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(ORIGINATOR));
            }
            if ((p1 == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(p1));
            }
            if ((WORK_ORDER_NO == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(WORK_ORDER_NO));
            }
            if ((WO_DESC == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(WO_DESC));
            }
            if ((GRAND_TOTAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(GRAND_TOTAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((CHECK_NO == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(CHECK_NO));
            }
            if ((CHECK_DATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((System.DateTime)(CHECK_DATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((AGENT_ID == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(AGENT_ID));
            }
            if ((AGENT_NAME == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(AGENT_NAME));
            }
            if ((PIPELINE == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(PIPELINE));
            }
            if ((ROW_TRACT_LEASE_NO == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(ROW_TRACT_LEASE_NO));
            }
            if ((PROP_QUARTER == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(PROP_QUARTER));
            }
            if ((PROP_SECTION == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(PROP_SECTION));
            }
            if ((PROP_TOWNSHIP == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(PROP_TOWNSHIP));
            }
            if ((PROP_RANGE == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(PROP_RANGE));
            }
            if ((PROP_COUNTY == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(PROP_COUNTY));
            }
            if ((PROP_STATE == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(PROP_STATE));
            }
            if ((PROP_DEED == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(PROP_DEED));
            }
            if ((PROP_VOLUME == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(PROP_VOLUME));
            }
            if ((PROP_PAGE == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(PROP_PAGE));
            }
            if ((COMMENTS == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(COMMENTS));
            }
            if ((BUSINESS_UNIT == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(BUSINESS_UNIT));
            }
            if ((ROW_DOC_TYPE == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ROW_DOC_TYPE));
            }
            if ((PAYMENT_TYPE == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(PAYMENT_TYPE));
            }
            if ((OWNER_TENANT == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(OWNER_TENANT));
            }
            if ((APPROVED_BY == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(APPROVED_BY));
            }
            if ((PAYMENT_FOR == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(PAYMENT_FOR));
            }
            if ((REPORTABLE_1099 == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(REPORTABLE_1099));
            }
            if ((p4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(p4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((MISC_RENTALS_1099.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(MISC_RENTALS_1099.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((MISC_OTHER_1099.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(MISC_OTHER_1099.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((TAX_ID == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(TAX_ID));
            }
            if ((TAX_STATUS == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(TAX_STATUS));
            }
            if ((PAYMENT_METHOD == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(PAYMENT_METHOD));
            }
            if ((SUPPORT_DOCS_DATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((System.DateTime)(SUPPORT_DOCS_DATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((p7 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(p7));
            }
            if ((CHECK_STATUS == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(CHECK_STATUS));
            }
            if ((SUPPORT_DOCS == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(SUPPORT_DOCS));
            }
            if ((PAYMENT_DATE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((System.DateTime)(PAYMENT_DATE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((DATE_SENT_TO_CORP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((System.DateTime)(DATE_SENT_TO_CORP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((TAX_OTHER == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(TAX_OTHER));
            }
            if ((APPROVAL_TYPE == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(APPROVAL_TYPE));
            }
            if ((INVOICE_CREATED == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(INVOICE_CREATED));
            }
            if ((COMPANY == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(COMPANY));
            }
            if ((BANK_REPORT_FLAG == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(BANK_REPORT_FLAG));
            }
            if ((AUTHORIZED_BY == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(AUTHORIZED_BY));
            }
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
