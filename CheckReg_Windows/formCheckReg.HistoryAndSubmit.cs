/*
 * Handles the save, history, search and submit paths of the check-register form. RecordHistory
 * writes an approval-history row for the current route. The Save button sends the accounts-payable
 * tab to UpdateAPChanges and every other tab to Save. The search-field dropdown fills the keyword
 * list and parallel ID lists that BuildQuickSearchCommand later reads by index, so that handler
 * must run before a search is built. SubmitForApproval checks the required fields, saves, and
 * mails the approvers. The methods share oracleConnection1, _dataSet, CommonProperties and the
 * static data sets on Database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OracleClient;
using Syncfusion.Windows.Forms.Grid;

namespace CheckReg_Windows
{
    public partial class formCheckReg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one CHK_REG_APPROVAL row for CommonProperties.Route_ID and then reloads that table
        /// into _dataSet. If earlier rows exist, the newest one supplies the approver name, email
        /// and approval date, and the status comes from dropDownListCheckStat and the notes from
        /// _sNewNotes. If no rows exist, a first row is written with status "pending" and notes
        /// from textBoxNotes. An exception leaves through the catch, so a caller gets either true
        /// or an exception.
        /// </summary>
        private bool RecordHistory()
        {
            bool bHistoryRecorded = false;
            sSQL = @"SELECT * FROM CHK_REG_APPROVAL where ROUTE_ID = '" + CommonProperties.Route_ID.ToString() + "' ORDER BY LAST_MOD_DATE DESC";
            using (OracleDataAdapter da = new OracleDataAdapter(sSQL, oracleConnection1))
            {
                DataTable dt = new DataTable();
                try
                {
                    if (da.Fill(dt) > 0)
                    {
                        // Sorted newest first, so row 0 holds the latest approver.
                        DataRow dr = dt.Rows[0];

                        // Starts as DBNull so a null or unparsable approval_date is inserted as
                        // NULL. A DBNull cell's ToString is "", which TryParse rejects, so a
                        // missing date stays NULL.
                        object oApprovalDate = DBNull.Value;
                        DateTime dtApprovalDate;
                        if (DateTime.TryParse(dr["approval_date"].ToString(), out dtApprovalDate))
                        {
                            oApprovalDate = dtApprovalDate;
                        }

                        // Repeats the latest approver on the new row, so each history entry keeps
                        // who the route is with. LAST_MOD_DATE is taken from the database's
                        // sysdate, not the client clock.
                        string finalFirstQuery = "INSERT INTO CHK_REG_APPROVAL (ROUTE_ID,APPROVER_FNAME,APPROVER_LNAME,APPROVER_EMAIL,APPROVAL_STATUS,APPROVAL_DATE,NOTES,LAST_MOD_DATE,LAST_MOD_USER) " +
                            "VALUES (:routeId,:approverFName,:approverLName,:approverEmail,:approvalStatus,:approvalDate,:notes,sysdate,:lastModUser)";
                        using (OracleCommand cmd = new OracleCommand(finalFirstQuery, oracleConnection1))
                        {
                            cmd.Parameters.AddWithValue("routeId", CommonProperties.Route_ID.ToString());
                            cmd.Parameters.AddWithValue("approverFName", dr["approver_fname"]);
                            cmd.Parameters.AddWithValue("approverLName", dr["approver_lname"]);
                            cmd.Parameters.AddWithValue("approverEmail", dr["approver_email"]);
                            cmd.Parameters.AddWithValue("approvalStatus", (object)this.dropDownListCheckStat.Text ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("approvalDate", oApprovalDate);
                            cmd.Parameters.AddWithValue("notes", (object)_sNewNotes ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("lastModUser", (object)Environment.UserName ?? DBNull.Value);
                            // Open throws on a connection that is already open, so it is opened
                            // only when closed.
                            if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                                oracleConnection1.Open();
                            cmd.ExecuteNonQuery();
                            oracleConnection1.Close();
                        }
                    }
                    else
                    {
                        // First history entry for the route: no approver columns are set and the
                        // status is the fixed value "pending".
                        string finalQuery = "INSERT INTO CHK_REG_APPROVAL (ROUTE_ID,APPROVAL_STATUS,NOTES,LAST_MOD_DATE,LAST_MOD_USER) " +
                            "VALUES (:routeId,:approvalStatus,:notes,sysdate,:lastModUser)";
                        using (OracleCommand cmd = new OracleCommand(finalQuery, oracleConnection1))
                        {
                            cmd.Parameters.AddWithValue("routeId", CommonProperties.Route_ID.ToString());
                            cmd.Parameters.AddWithValue("approvalStatus", "pending");
                            cmd.Parameters.AddWithValue("notes", (object)textBoxNotes.Text ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("lastModUser", (object)Environment.UserName ?? DBNull.Value);
                            if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                                oracleConnection1.Open();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Fill adds rows to a table that already exists, so the cached approval table
                    // is cleared first to avoid keeping stale or doubled rows.
                    if (_dataSet != null)
                    {
                        if (_dataSet.Tables.Contains("CHK_REG_APPROVAL"))
                            _dataSet.Tables["CHK_REG_APPROVAL"].Clear();
                        // The using block disposes the adapter assigned to the _dataAdapterOther
                        // field once the fill ends.
                        using (_dataAdapterOther = new OracleDataAdapter(@"SELECT * FROM CHK_REG_APPROVAL WHERE ROUTE_ID = " + CommonProperties.Route_ID, oracleConnection1))
                        {
                            _dataAdapterOther.Fill(_dataSet, "CHK_REG_APPROVAL");
                        }
                    }
                    bHistoryRecorded = true;
                }
                catch (Exception e1)
                {
                    throw e1;
                }
            }
            return bHistoryRecorded;
        }

        /// <summary>
        /// Tab index 5 is the accounts-payable tab, whose grids are saved through UpdateAPChanges.
        /// Every other tab saves the check record through Save. The cursor shows a wait state for
        /// the whole call.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (tabControlMain.SelectedIndex == 5)
            {
                UpdateAPChanges();
            }
            else
            {
                // The notes box takes the focus, so the box that had it hands its text to the record
                // before the notes change below shows the record's values in every box.
                textBoxNotes.Focus();
                textBoxNotes.AppendText("");
                if (Save())
                {
                    MessageBox.Show("Save was Successfull.");
                    CommonProperties.IsSaved = true;
                }
                else
                {
                    MessageBox.Show("Save failed. Do to: " + CommonProperties.SaveError);
                    // The error text is cleared after it is shown, so a later failure does not
                    // show this message again.
                    CommonProperties.SaveError = "";
                }
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Returns true at the first data set, of seven, that holds pending changes. The form's
        /// _dataSet, dataSet_AP and dataSet_Vendors are checked first, then the agents, approvers,
        /// checkbooks and keywords sets held statically on Database. A null set counts as
        /// unchanged.
        /// </summary>
        private bool AreChanges()
        {
            try
            {
                if (_dataSet != null)
                {
                    if (_dataSet.HasChanges())
                        return true;
                }
                if (dataSet_AP != null)
                {
                    if (this.dataSet_AP.HasChanges())
                        return true;
                }
                if (this.dataSet_Vendors != null)
                {
                    if (this.dataSet_Vendors.HasChanges())
                        return true;
                }
                if(Database._dataSetAgents != null)
                    if (Database._dataSetAgents.HasChanges())
                        return true;
                if (Database._dataSetApprovers != null)
                    if (Database._dataSetApprovers.HasChanges())
                        return true;
                if (Database._dataSetCheckbooks != null)
                    if (Database._dataSetCheckbooks.HasChanges())
                        return true;
                if (Database._dataSetKeywords != null)
                    if (Database._dataSetKeywords.HasChanges())
                        return true;
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets ADDRESS_EXISTS to "1" on every application row whose VENDOR_EXISTS is "1", then
        /// writes the table back. A flagged row that changes becomes Modified, so this Update sends
        /// only those flag rows. For example, a row with VENDOR_EXISTS "1" and ADDRESS_EXISTS "0"
        /// is updated, and a row already at "1"/"1" is left alone.
        /// </summary>
        private void UpdateAddressFlags()
        {
            try
            {
                foreach (DataRow drNewAddress in this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA.Rows)
                {
                    if (drNewAddress["VENDOR_EXISTS"].ToString() == "1")
                    {
                        drNewAddress.BeginEdit();
                        drNewAddress["ADDRESS_EXISTS"] = "1";
                        drNewAddress.EndEdit();
                    }
                }
                this.cHK_REG_APPLICATION_DATATableAdapter_NewVendors.Update(this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves the three accounts-payable areas in turn: new vendors, invoices (APHasChanges[0])
        /// and new addresses (APHasChanges[2]). Each area has its own try, so a failure is shown
        /// and logged and the later areas are still tried. The Save button is disabled after any
        /// area succeeds.
        /// </summary>
        private void UpdateAPChanges()
        {
            ((GridControlBase)this.gridDataBoundGridVendors).CurrentCell.EndEdit();
            this.BindingContext[this.gridDataBoundGridVendors.DataSource, this.gridDataBoundGridVendors.DataMember].EndCurrentEdit();
            if (this.dataSet_NewVendors.HasChanges())
            {
                try
                {
                    this.BindingContext[this.dataSet_NewVendors, "CHK_REG_APPLICATION_DATA"].EndCurrentEdit();
                    // The vendor rows are written first, so UpdateAddressFlags only has to send
                    // the flag changes it makes afterwards.
                    this.cHK_REG_APPLICATION_DATATableAdapter_NewVendors.Update(this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA);
                    UpdateAddressFlags();
                    // Clearing before Fill reloads the vendor table from the database instead of
                    // adding the fetched rows beside the old ones.
                    this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA.Clear();
                    this.cHK_REG_APPLICATION_DATATableAdapter_NewVendors.Fill(this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA);
                    ((GridControlBase)this.gridDataBoundGridVendors).Update();
                    MessageBox.Show("Vendor information saved.");
                    this.toolStripButtonSave.Enabled = false;
                    CommonProperties.APHasChanges[1] = false;
                    RecordHistoryAP("New Vendor");
                }
                catch (Exception x)
                {
                    MessageBox.Show("Vendor information was not updated do to: " + x.Message);
                    ErrorHandler.LogError(x);
                }
            }
            if (CommonProperties.APHasChanges[0])
            {
                try
                {
                    // Route IDs are collected before Update, because a successful Update accepts
                    // the changes and the rows stop being ModifiedCurrent. Only edited rows are
                    // listed, not added or deleted ones.
                    foreach (DataRow drInvoice in _dataSet.Tables["invoices"].Select("", "", DataViewRowState.ModifiedCurrent))
                        CommonProperties.RouteIDsUpdated.Add(drInvoice["ROUTE_ID"]);
                    oracleDataAdapterInvoices.Update(_dataSet, "invoices");
                    LoadInvoiceData();
                    RecordHistoryAP("Invoice");
                    gridControlInvoices.ResetVolatileData();
                    gridControlInvoices.Refresh();
                    MessageBox.Show("Invoice information saved.");
                    this.toolStripButtonSave.Enabled = false;
                    CommonProperties.APHasChanges[0] = false;
                }
                catch (Exception x)
                {
                    MessageBox.Show("Invoice changes were not saved do to: " + x.Message);
                    ErrorHandler.LogError(x);
                }
            }
            if (CommonProperties.APHasChanges[2])
            {
                try
                {
                    // Uses the same collect-then-update order as the invoices above, so the
                    // modified address rows are read before Update resets their state.
                    foreach (DataRow drAddress in _dataSet.Tables["addresses"].Select("", "", DataViewRowState.ModifiedCurrent))
                        CommonProperties.RouteIDsUpdated.Add(drAddress["ROUTE_ID"]);
                    oracleDataAdapter_Addresses.Update(_dataSet, "addresses");
                    RecordHistoryAP("Address");
                    LoadNewAddresses();
                    gridControlAddresses.ResetVolatileData();
                    gridControlAddresses.Refresh();
                    MessageBox.Show("New Address information saved.");
                    this.toolStripButtonSave.Enabled = false;
                    CommonProperties.APHasChanges[2] = false;
                }
                catch (Exception x)
                {
                    MessageBox.Show("New Address changes were not saved do to: " + x.Message);
                    ErrorHandler.LogError(x);
                }
            }
        }

        /// <summary>
        /// Reloads the new-address rows into _dataSet and points _dvNewAddresses at the table's
        /// default view. ResetVolatileData makes the grid drop its cached cell values before
        /// Refresh redraws them.
        /// </summary>
        private void LoadNewAddresses()
        {
            if (_dataSet.Tables.Contains("addresses"))
                _dataSet.Tables["addresses"].Clear();
            oracleDataAdapter_Addresses.Fill(_dataSet, "addresses");
            _dvNewAddresses = _dataSet.Tables["addresses"].DefaultView;
            gridControlAddresses.ResetVolatileData();
            gridControlAddresses.Refresh();
        }

        /// <summary>
        /// "ROW Check" limits the amount to 50000 and 9 characters, and any other method allows
        /// 99999999 and 12 characters. FindStringExact returns -1 when no item matches, and
        /// SelectedIndex is -1 with nothing selected. So with no "ROW Check" item and no selection,
        /// -1 equals -1 and the lower limit applies.
        /// </summary>
        private void dropDownListPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = dropDownListPayMethod.FindStringExact("ROW Check");
            if (dropDownListPayMethod.SelectedIndex == i)
            {
                this.textBoxAmount.MaxValue = 50000;
                this.textBoxAmount.MaxLength = 9;
            }
            else
            {
                this.textBoxAmount.MaxValue = 99999999;
                this.textBoxAmount.MaxLength = 12;
            }

            // While _b1stLoad is set, the change comes from loading a record and is not treated as
            // an edit. Otherwise the record is marked unsaved and Save and Submit are enabled. A
            // new blank record also has IsNewBlankRecord cleared, but only once the application
            // table exists in _dataSet.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        this.toolStripButtonSave.Enabled = true;
                        this.toolStripButtonSubmit.Enabled = true;
                        return;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adds each selected list item to _alROWDocTypes, duplicates included, and shows the
        /// rebuilt string. Focus moves into the text box and then to the button. Leaving a WinForms
        /// control runs its validation, which is when a binding set to update on validation writes
        /// the new text.
        /// </summary>
        private void buttonAddDocType_Click(object sender, EventArgs e)
        {
            ListBox.SelectedIndexCollection indices = this.listBoxROWDocType.SelectedIndices;
            foreach (int i in indices)
            {
                _alROWDocTypes.Add(this.listBoxROWDocType.Items[i].ToString());
            }
            SetRowDocTypes();
            this.textBoxROWDocType.Text = CommonProperties.DocTypes;
            this.listBoxROWDocType.ClearSelected();

            this.textBoxROWDocType.Focus();
            this.buttonAddDocType.Focus();
        }

        /// <summary>
        /// Joins _alROWDocTypes into CommonProperties.DocTypes with ", " between items. The first
        /// item is added to null, which in C# concatenation yields just that item. For example
        /// ["Deed", "Lease"] gives "Deed, Lease". An empty list leaves DocTypes null.
        /// </summary>
        private void SetRowDocTypes()
        {
            string sDocTypes = null;
            System.Collections.IEnumerator enumerator = _alROWDocTypes.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (sDocTypes == null)
                   sDocTypes += enumerator.Current.ToString();
                else
                   sDocTypes = sDocTypes + ", " + enumerator.Current.ToString();
            }
            CommonProperties.DocTypes = sDocTypes;
        }

        /// <summary>
        /// If the text box has been emptied, the stored list and string are reset first, so a new
        /// pick starts a new list rather than adding to the old one.
        /// </summary>
        private void buttonAddPaymentType_Click(object sender, EventArgs e)
        {
            if (this.textBoxPaymentType.Text == "")
            {
                CommonProperties.PaymentTypes = "";
                _alPaymentTypes.Clear();
            }
            ListBox.SelectedIndexCollection indices = this.listBoxPaymentType.SelectedIndices;
            foreach (int i in indices)
            {
                _alPaymentTypes.Add(this.listBoxPaymentType.Items[i].ToString());
            }
            SetPaymentTypes();
            this.textBoxPaymentType.Text = CommonProperties.PaymentTypes;
            this.listBoxPaymentType.ClearSelected();

            this.textBoxPaymentType.Focus();
            this.buttonAddPaymentType.Focus();
        }

        /// <summary>
        /// Joins _alPaymentTypes with "," and no space, unlike the ", " used for document types.
        /// For example ["ACH", "Wire"] gives "ACH,Wire". An empty list leaves PaymentTypes null.
        /// </summary>
        private void SetPaymentTypes()
        {
            string sPaymentTypes = null;
            System.Collections.IEnumerator enumerator = _alPaymentTypes.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (sPaymentTypes == null)
                    sPaymentTypes += enumerator.Current.ToString();
                else
                    sPaymentTypes = sPaymentTypes + "," + enumerator.Current.ToString();
            }
            CommonProperties.PaymentTypes = sPaymentTypes;
        }

        /// <summary>
        /// Appends the selected pending documents to _alDocsPending, duplicates included, and shows
        /// the rebuilt string. The Focus calls move focus through the text box and out again, as in
        /// the document-type handler.
        /// </summary>
        private void buttonAddPendingDocs_Click(object sender, EventArgs e)
        {
            ListBox.SelectedIndexCollection indices = this.listBoxDocsPending.SelectedIndices;
            foreach (int i in indices)
            {
                _alDocsPending.Add(this.listBoxDocsPending.Items[i].ToString());
            }
            SetPendingDocs();
            this.textBoxDocsPending.Text = CommonProperties.PendingDocs;
            
            this.textBoxDocsPending.Focus();
            this.listBoxDocsPending.ClearSelected();
            this.buttonAddPendingDocs.Focus();
        }

        /// <summary>
        /// Joins _alDocsPending with "," into CommonProperties.PendingDocs. The first item is added
        /// to null, so a one-item list gives just that item and an empty list leaves null.
        /// </summary>
        private void SetPendingDocs()
        {
            string sPendingDocs = null;
            System.Collections.IEnumerator enumerator = _alDocsPending.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (sPendingDocs == null)
                    sPendingDocs += enumerator.Current.ToString();
                else
                    sPendingDocs = sPendingDocs + "," + enumerator.Current.ToString();
            }
            CommonProperties.PendingDocs = sPendingDocs;
        }

        /// <summary>
        /// Sets up the search inputs for the chosen column. Columns with a fixed set of values
        /// disable the free-text box and fill dropDownListKeyWords. CHECK_DATE shows the date
        /// picker and hides the text box. Any other column clears and disables the keyword list and
        /// re-enables the text box. BuildQuickSearchCommand relies on these Enabled states to pick
        /// its query form.
        /// </summary>
        private void dropDownListSearchFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (dropDownListSearchFields.Text)
            {
                case "AGENT_NAME":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    // A new list is kept in step with the dropdown, so item i of the dropdown is
                    // the agent whose ID is at index i.
                    _alAgentIDs = new System.Collections.ArrayList();
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();

                    _db = new Database("SELECT DISTINCT * FROM CHK_REG_AGENTS WHERE AGENT_STATUS = 'Active' ORDER BY agent_lname");
                    // Fill appends, so the agents of an earlier pick are cleared first.
                    if (_dataSet.Tables.Contains("SearchOptions"))
                        _dataSet.Tables["SearchOptions"].Clear();
                     _db._dataAdapterGeneric.Fill(_dataSet, "SearchOptions");
                     foreach (DataRow dr in _dataSet.Tables["SearchOptions"].Rows)
                     {
                         string sLName = dr["AGENT_LNAME"].ToString();
                         // A blank last name shows just the first name. Otherwise the name is
                         // shown as "last, first", for example "Smith" and "Ann" become "Smith,
                         // Ann". Either way the agent ID is added at the same index.
                         switch (sLName)
                         {
                             case "":  // its possible that the last name is missing, so just add the first name
                                 dropDownListKeyWords.Items.Add(dr["AGENT_FNAME"].ToString());
                                 _alAgentIDs.Add(dr["AGENT_ID"].ToString());
                                 break;
                             default:
                                 string sName = dr["AGENT_LNAME"].ToString() + ", " + dr["AGENT_FNAME"].ToString();
                                 dropDownListKeyWords.Items.Add(sName);
                                 _alAgentIDs.Add(dr["AGENT_ID"].ToString());
                                 break;
                         }
                     }
                    break;
                case "PROP_STATE":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    // State codes are stored in the same order as the descriptions added to the
                    // dropdown. BuildQuickSearchCommand reads this list by the dropdown's
                    // SelectedIndex to put the code, not the name, into the query.
                    _alStateCodes = new System.Collections.ArrayList();
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    // A fresh local table is used here, so no earlier state rows can pile up.
                    DataTable dt = new DataTable();
                    string queryState = @"SELECT CODE_ID, USER_CODE, DESCRIPTION FROM TSW_CODES WHERE CODE_TYPE = 'NORTH_AMERICAN_STATES'";
                    using (OracleDataAdapter da = new OracleDataAdapter(queryState, oracleConnection1))
                        da.Fill(dt);
                    foreach (DataRow dr in dt.Rows)
                    {
                        _alStateCodes.Add(dr["user_code"].ToString());
                        this.dropDownListKeyWords.Items.Add(dr["description"].ToString());
                    }
                    break;
                case "PAYMENT_TYPE":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    // CommandBehavior.CloseConnection makes dr.Close also close oracleConnection1,
                    // so this case leaves the connection closed for the next opener.
                    using (OracleCommand oCmd = new OracleCommand())
                    {
                        oCmd.CommandText = "SELECT KEYWORD FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'Type of Payment'";
                        oCmd.Connection = oracleConnection1;
                        if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                            oracleConnection1.Open();
                        OracleDataReader dr = oCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                        while (dr.Read())
                        {
                            dropDownListKeyWords.Items.Add(dr.GetOracleValue(0).ToString());
                        }
                        dr.Close();
                    }
                    break;
                case "REPORTABLE_1099":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    // The Yes and No shown here are turned into 1 and 0 when the query is built.
                    this.dropDownListKeyWords.Items.Add("Yes");
                    this.dropDownListKeyWords.Items.Add("No");
                    break;
                case "PAYMENT_METHOD":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();

                    using (OracleCommand oCmd = new OracleCommand())
                    {
                        oCmd.CommandText = "SELECT KEYWORD FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'Method of Payment'";
                        oCmd.Connection = oracleConnection1;
                        if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                            oracleConnection1.Open();
                        OracleDataReader dr = oCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                        while (dr.Read())
                        {
                            dropDownListKeyWords.Items.Add(dr.GetOracleValue(0).ToString());
                        }
                        dr.Close();
                    }
                    break;
                case "CHECK_STATUS":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();

                    using (OracleCommand oCmd = new OracleCommand())
                    {
                        oCmd.CommandText = "SELECT KEYWORD FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'Check Status'";
                        oCmd.Connection = oracleConnection1;
                        if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                            oracleConnection1.Open();
                        OracleDataReader dr = oCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                        while (dr.Read())
                        {
                            dropDownListKeyWords.Items.Add(dr.GetOracleValue(0).ToString());
                        }
                        dr.Close();
                    }
                    break;
                case "INVOICE_CREATED":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    this.dropDownListKeyWords.Items.Add("Yes");
                    this.dropDownListKeyWords.Items.Add("No");
                    break;
                case "COMPANY":
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    dropDownListKeyWords.Enabled = true;
                    textBoxSearchValue.Enabled = false;
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    this.dropDownListKeyWords.Items.Add("SELSARIX");
                    this.dropDownListKeyWords.Items.Add("Enterprise");
                    break;
                // Only the date picker and text box are switched here. The keyword list and the
                // Enabled flags are left as they were, since the CHECK_DATE branch of the query
                // builder reads only the picker.
                case "CHECK_DATE":
                    this.dateTimePickerAdvQuickSearch.Visible = true;
                    textBoxSearchValue.Visible = false;
                    break;
                default:
                    if (this.dropDownListKeyWords.Items.Count > 0)
                        this.dropDownListKeyWords.Items.Clear();
                    dropDownListKeyWords.Enabled = false;
                    this.dateTimePickerAdvQuickSearch.Visible = false;
                    textBoxSearchValue.Enabled = true;
                    textBoxSearchValue.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Builds a SELECT over CHK_REG_APPLICATION_DATA for the chosen column, or returns "" when
        /// no form applies. Examples of "" are a date that fails to parse, or a free-text box and
        /// keyword list that are both enabled. A disabled text box means keyword mode. An enabled
        /// text box with a disabled keyword list means free-text mode, and AUTHORIZED_BY input is
        /// upper-cased there. Single quotes are doubled, so O'Neil becomes 'O''Neil'.
        /// </summary>
        public string BuildQuickSearchCommand()
        {
            string sFinalQuery = "";
            switch (this.dropDownListSearchFields.Text)
            {
                case "CHECK_DATE":
                    DateTime dtDateTime;
                    // The picker value is turned into a string and parsed back. GetDateTimeFormats
                    // then lists that date in the current culture's formats. The entry taken from
                    // that list is passed to to_date with the mask 'YYYY-MM-DD', so the text of
                    // that entry has to fit the mask.
                    if (DateTime.TryParse(this.dateTimePickerAdvQuickSearch.Value.ToString(), out dtDateTime))
                    {
                        string[] sDateFormat = dtDateTime.GetDateTimeFormats();
                        sFinalQuery = @"SELECT * FROM CHK_REG_APPLICATION_DATA WHERE " + this.dropDownListSearchFields.Text + " LIKE to_date('" + sDateFormat[5] +"','YYYY-MM-DD')";
                    }
                    break;
                default:
                    // The keyword lists show state names and Yes/No; the columns hold the state codes,
                    // kept in step in _alStateCodes, and 1/0.
                    string sKeyword = this.dropDownListKeyWords.Text;
                    // For PROP_STATE with, say, SelectedIndex 3, the code at _alStateCodes[3] is
                    // used. For the two Yes/No columns, "Yes" becomes "1" and any other text
                    // becomes "0", which matches through LIKE '%1%' or '%0%'.
                    if (this.dropDownListSearchFields.Text == "PROP_STATE" && this.dropDownListKeyWords.SelectedIndex > -1)
                        sKeyword = _alStateCodes[this.dropDownListKeyWords.SelectedIndex].ToString();
                    else if (this.dropDownListSearchFields.Text == "REPORTABLE_1099" || this.dropDownListSearchFields.Text == "INVOICE_CREATED")
                        sKeyword = sKeyword == "Yes" ? "1" : "0";
                    if (!this.textBoxSearchValue.Enabled)
                        sFinalQuery = @"SELECT * FROM CHK_REG_APPLICATION_DATA WHERE " + this.dropDownListSearchFields.Text + " LIKE '%" + sKeyword.Replace("'", "''") + "%'";
                    else
                        if (!this.dropDownListKeyWords.Enabled)
                            if (dropDownListSearchFields.Text == "AUTHORIZED_BY")
                                sFinalQuery = @"SELECT * FROM CHK_REG_APPLICATION_DATA WHERE " + this.dropDownListSearchFields.Text + " LIKE '%" + this.textBoxSearchValue.Text.ToUpper().Replace("'", "''") + "%'";
                            else
                                sFinalQuery = @"SELECT * FROM CHK_REG_APPLICATION_DATA WHERE " + this.dropDownListSearchFields.Text + " LIKE '%" + this.textBoxSearchValue.Text.Replace("'", "''") + "%'";
                    break;
            }
            return sFinalQuery;
        }

        /// <summary>
        /// Each search creates a new QuickSearch and hooks its two events. The results window is
        /// shown only when ExecuteSearch reports at least one row. When the builder returns "", a
        /// message is shown instead.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string sSearchCommand = BuildQuickSearchCommand();
            if (sSearchCommand != "")
            {
                qs = new QuickSearch();
                qs.NoRecordsFound += new EventHandler(qs_NoRecordsFound);
                qs.RecordSelected += new EventHandler(qs_RecordSelected);
                if (qs.ExecuteSearch(sSearchCommand) > 0)
                {
                    qs.Show();
                }
            }
            else
                MessageBox.Show("No query was built.");
        }

        /// <summary>
        /// _b1stLoad is set before the record opens, so the change handlers that check it, such as
        /// the pay-method one, do not mark the loaded record unsaved.
        /// </summary>
        private void qs_RecordSelected(object sender, EventArgs e)
        {
            qs.Close();
            _b1stLoad = true;
            OpenCheckRecord();
        }

        /// <summary>
        /// The search reports no results by raising this event with the message text as sender, and
        /// that text is shown after its window closes.
        /// </summary>
        private void qs_NoRecordsFound(object sender, EventArgs e)
        {
            qs.Close();
            MessageBox.Show((string)sender);
        }
        /// <summary>
        /// Only a "ROW Check" amount is limited: over 50000 it turns red, is reported and fails.
        /// Otherwise it turns black again. For example 50000.00 passes and 50000.01 fails, which
        /// matches the MaxValue set in the pay-method handler. Other pay methods always pass.
        /// </summary>
        private bool ValidateAmount()
        {
            bool bIsValid = true;
            if (this.textBoxAmount.DecimalValue.ToString() != "" && this.dropDownListPayMethod.Text == "ROW Check")
            {
                if (this.textBoxAmount.DecimalValue > 50000)
                {
                    bIsValid = false;
                    this.textBoxAmount.ForeColor = Color.Red;
                    MessageBox.Show(this.textBoxAmount.Text + " exceeds the authorized amount");
                }
                else
                { this.textBoxAmount.ForeColor = Color.Black; }
            }
            return bIsValid;
        }

        /// <summary>
        /// The eleven required inputs are checked first, and for 1099 either radio button may be
        /// checked. Then the amount is checked and the record saved. Only after a successful Save
        /// is every approver emailed with the route ID and company and the originator notified. The
        /// else branch focuses the first missing input, in the same order as the checks.
        /// </summary>
        private bool SubmitForApproval()
        {
            bool b = false;
            if (this.dropDownListAgents.Text != ""
                && this.dateTimePickerAdvCheckDate.Value.ToString() != ""
                && this.textBoxCheckNum.Text != ""
                && this.textBoxVendorName.Text != ""
                && this.textBoxAmount.Text != ""
                && this.dropDownListOwnerTenant.Text != ""
                && this.textBoxAuthBy.Text.Trim() != ""
                && this.textBoxGLCode.Text != ""
                && (this.radioButtonAdv1099ReportableYes.Checked || this.radioButtonAdv1099ReportableNo.Checked)
                && this.textBoxVendorNum.Text != ""
                && this.dropDownListPayMethod.Text != "")
            {
                try
                {
                    if (ValidateAmount())
                        if (Save())
                        {
                            CommonProperties.IsSaved = true;
                            System.Collections.ArrayList alEmail = GetApprovers();
                            Mail.SendForApproval(alEmail, CommonProperties.Route_ID.ToString(), this.comboBoxCompany.Text);
                            Mail.NotifyOriginator(Environment.UserName);
                            toolStripButtonSubmit.Enabled = false;
                            // The radio buttons are set again from the saved first row. "0" checks
                            // No and "1" checks Yes, and any other value leaves them as they are.
                            switch (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"].ToString())
                            {
                                case "0":
                                    this.radioButtonAdv1099ReportableNo.Checked = true;
                                    break;
                                case "1":
                                    this.radioButtonAdv1099ReportableYes.Checked = true;
                                    break;
                            }
                            MessageBox.Show("Check submitted for approval.");
                        }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    ErrorHandler.LogError(e);
                }
            }
            else
            {
                MessageBox.Show("The data items labled in red are required fields and must be entered.");
                if (this.dropDownListAgents.Text == "")
                    this.dropDownListAgents.Focus();
                else if (this.dateTimePickerAdvCheckDate.Value.ToString() == "")
                    this.dateTimePickerAdvCheckDate.Focus();
                else if (this.textBoxCheckNum.Text == "")
                    this.textBoxCheckNum.Focus();
                else if (this.textBoxVendorName.Text == "")
                    this.textBoxVendorName.Focus();
                else if (this.textBoxAmount.Text == "")
                    this.textBoxAmount.Focus();
                else if (this.dropDownListOwnerTenant.Text == "")
                    this.dropDownListOwnerTenant.Focus();
                else if (this.textBoxAuthBy.Text.Trim() == "")
                    this.textBoxAuthBy.Focus();
                else if (this.textBoxGLCode.Text == "")
                    this.textBoxGLCode.Focus();
                else if (!this.radioButtonAdv1099ReportableYes.Checked && !this.radioButtonAdv1099ReportableNo.Checked)
                    this.radioButtonAdv1099ReportableYes.Focus();
                else if (this.textBoxVendorNum.Text == "")
                    this.textBoxVendorNum.Focus();
                else if (this.dropDownListPayMethod.Text == "")
                    this.dropDownListPayMethod.Focus();
            }
            return b;
        }
        
        /// <summary>
        /// Builds the list of approver emails from the CHK_REG_APPROVERS table of a new Security
        /// instance. Every row is included, trimmed, in table order and with duplicates kept.
        /// </summary>
        private System.Collections.ArrayList GetApprovers()
        {
            System.Collections.ArrayList alEmail = new System.Collections.ArrayList();
            Security sec = new Security();
            foreach (DataRow dr in sec._dataSetSecurity.Tables["CHK_REG_APPROVERS"].Rows)
            {
                alEmail.Add(dr["EMAIL_ADDRESS"].ToString().Trim());
            }
            return alEmail;
        }

        /// <summary>
        /// _bIsSubmitting is true only while SubmitForApproval runs, for any code reached from it
        /// that reads the flag.
        /// </summary>
        private void toolStripButtonSubmit_Click(object sender, EventArgs e)
        {
            _bIsSubmitting = true;
            SubmitForApproval();
            _bIsSubmitting = false;
        }

        /// <summary>
        /// Uses the static Database._dataSetAgents, so the agents table is fetched only when it is
        /// missing. _dvAgents views the shared table. _dtAgents is a copy with a blank row inserted
        /// at index 0, so the blank row never enters the shared set. The RowChanged handler is
        /// attached only when this method creates the data set, so it is attached once for that
        /// set.
        /// </summary>
        private void LoadAgentsAdmin()
        {
            if (Database._dataSetAgents != null)
            {
                if (!Database._dataSetAgents.Tables.Contains("CHK_REG_AGENTS"))
                {
                    oracleDataAdapter_Agents.Fill(Database._dataSetAgents, "CHK_REG_AGENTS");
                    _dtAgents = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Copy();
                    _dvAgents = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].DefaultView;
                    DataRow drNewAgent = _dtAgents.NewRow();
                    _dtAgents.Rows.InsertAt(drNewAgent, 0);
                }
            }
            else
            {
                Database._dataSetAgents = new DataSet();
                oracleDataAdapter_Agents.Fill(Database._dataSetAgents, "CHK_REG_AGENTS");
                _dvAgents = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].DefaultView;
                _dtAgents = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Copy();
                DataRow drNewAgent = _dtAgents.NewRow();
                _dtAgents.Rows.InsertAt(drNewAgent, 0);
                Database._dataSetAgents.Tables["CHK_REG_AGENTS"].RowChanged += new DataRowChangeEventHandler(Agents_RowChanged);
            }
            gridControlAgents.ResetVolatileData();
            gridControlAgents.Refresh();
        }

        /// <summary>
        /// Records each changed agent's SEQUENCE_NO once and enables the Save Agents button. For
        /// example, two edits to the same row add its number once. Deleted and detached rows are
        /// skipped, because reading a column of a deleted row throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        private void Agents_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Delete && e.Action != DataRowAction.Nothing && e.Row.RowState != DataRowState.Deleted && e.Row.RowState != DataRowState.Detached)
            {
                if (!_alChangedAgentsRows.Contains(e.Row["SEQUENCE_NO"].ToString()))
                    _alChangedAgentsRows.Add(e.Row["SEQUENCE_NO"].ToString());
                this.buttonSaveAgents.Enabled = true;
            }
        }
    }
}
