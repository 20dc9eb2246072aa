/*
 * Partial form code for the approvers admin grid, the approval workflow, tab switching with role
 * checks, quick search, and the change-tracking handlers on the check-record fields. The approvers
 * grid edits the shared Database._dataSetApprovers through the _dvApprovers view, and saves go
 * through oracleDataAdapter_Approvers. SubmitApproval writes an approval row, stamps the
 * application record, resets the form and moves to the pending-checks tab. The tab-changing
 * handler bounces users back to CommonProperties.CurrentTabIndex when their role forbids a tab,
 * and the changed handler records that index. The field handlers share one pattern: after first
 * load, the first edit of a new blank record clears IsNewBlankRecord and IsSaved and enables Save
 * and Submit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Security.Principal;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace CheckReg_Windows
{
	/// <summary>
	/// Summary description for formCheckReg.
	/// </summary>
	public partial class formCheckReg : System.Windows.Forms.Form
	{
        #region Approvers grid

        /// <summary>
        /// Supplies fixed pixel widths for grid columns 1 through 8; any other index, such as the
        /// row-header column 0, is left unhandled so the grid keeps its own width.
        /// </summary>
        private void gridControlApprovers_QueryColWidth(object sender, GridRowColSizeEventArgs e)
        {
            switch (e.Index)
            {                
                case 1: e.Size = 95; e.Handled = true; break;
                case 2: e.Size = 130; e.Handled = true; break;
                case 3: e.Size = 130; e.Handled = true; break;
                case 4: e.Size = 150; e.Handled = true; break;
                case 5: e.Size = 65; e.Handled = true; break;
                case 6: e.Size = 130; e.Handled = true; break;
                case 7: e.Size = 95; e.Handled = true; break;
                case 8: e.Size = 260; e.Handled = true; break;
            }
        }

        private void buttonSaveApprovers_Click(object sender, System.EventArgs e)
        {
            // Shares the save logic with any other caller of SaveApprovers.
            SaveApprovers();
        }

        private void SaveApprovers()
        {
            try
            {
                // Does nothing when the dataset is missing or has no pending edits, so the button
                // can be pressed repeatedly without a round trip to Oracle.
                if (Database._dataSetApprovers != null && Database._dataSetApprovers.HasChanges())
                {
                    // The adapter sends the inserts, updates and deletes held in the dataset; if
                    // it throws, the catch below runs before AcceptChanges, so the edits stay
                    // pending and can be saved again.
                    oracleDataAdapter_Approvers.Update(Database._dataSetApprovers);
                    // Marks every row unchanged after the write, so HasChanges turns false and the
                    // next save sends nothing twice.
                    Database._dataSetApprovers.AcceptChanges();
                    // Re-points _dvApprovers at the table's DefaultView, the view that the delete
                    // and sort code index into.
                    _dvApprovers = Database._dataSetApprovers.Tables[0].DefaultView;

                    MessageBox.Show("Approvers Data saved.");

                    // Save stays disabled until something else re-enables it.
                    buttonSaveApprovers.Enabled = false;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Save failed due to: " + er.Message);
            }
        }

        private void buttonNewApprover_Click(object sender, System.EventArgs e)
        {
            // Creates a blank row with the table's schema; nothing is written to the database
            // until SaveApprovers runs.
            System.Data.DataRow dr = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].NewRow();
            // Inserting at position 0 puts the new row at the top of the table, not at the end
            // where Rows.Add would place it.
            Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].Rows.InsertAt(dr, 0);
            // Drops the grid's cached cell values so the refresh re-reads the table and shows the
            // new row.
            this.gridControlApprovers.ResetVolatileData();
            this.gridControlApprovers.Refresh();
        }

        private void buttonDeleteApprover_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The selection index is the grid row minus one, so -1 means nothing selected or
                // the header row was clicked.
                if (this._iApproversRowSelected > -1)
                {
                    // The index is applied to _dvApprovers, so the row hit is the one at that
                    // position in the view's current sort order.
                    string eid = _dvApprovers[_iApproversRowSelected]["EMP_NO"].ToString();

                    DialogResult result1 = MessageBox.Show("The approver with employee ID: " + eid +
                      " will be permanently deleted. Do you wish to proceed", "Deleting Row",
                      MessageBoxButtons.YesNo);

                    switch (result1)
                    {
                        case DialogResult.Yes:
                            // Only marks the row as deleted; the adapter call on the next line
                            // removes it from the database.
                            _dvApprovers[_iApproversRowSelected].Delete();

                            // Unlike SaveApprovers, this Update is limited to the approvers table
                            // and is not followed by AcceptChanges.
                            oracleDataAdapter_Approvers.Update(Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"]);

                            _dvApprovers = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].DefaultView;
                            // The grid is refreshed from the view after the delete so the removed
                            // row disappears.
                            this.gridControlApprovers.ResetVolatileData();
                            this.gridControlApprovers.Refresh();
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("No row is selected");
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message);
                ErrorHandler.LogError(xx);
            }
        }

        private void gridControlApprovers_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            // Grid row 1 is the first data row, so row 1 maps to view index 0 and the header row
            // maps to -1.
            this._iApproversRowSelected = e.RowIndex - 1;
        }

        private void gridControlApprovers_CellClick(object sender, GridCellClickEventArgs e)
        {
            this._iApproversRowSelected = e.RowIndex - 1;
            
            // A click on row 0, the header row, is treated as a request to sort by the clicked
            // column.
            if(e.RowIndex == 0)
            {
                GridCurrentCell _gridCC = this.gridControlApprovers.CurrentCell;
                SortApproversGrid(_gridCC);                
            }
        }

        /// <summary>
        /// Allows the user to click on the header of the grid to sort by that column
        /// </summary>
        private void SortApproversGrid(GridCurrentCell gcc)
        {
            // Stays 0 when the target text has no colon or the character after it is not a digit,
            // because TryParse sets its output to 0 when it fails; in both cases the sort below
            // goes ahead.
            int iRowIndex = 0;

            string sTarget = gcc.ExternalMove.Target.ToString();

            int iIndexOfColon = sTarget.IndexOf(':');

            if (iIndexOfColon > -1)
            {
                // Only the single character after the first colon is read, so a row number of two
                // or more digits is seen as its first digit alone.
                string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
                int.TryParse(sRowIndex, out iRowIndex);
            }

            if (iRowIndex == 0)
            {
                // Each column toggles its own entry in _sLastApproversSortDirections, entry n-1
                // for column n: a stored "DESC" sorts ascending and stores "ASC", and a stored
                // "ASC" sorts descending and stores "DESC". If an entry holds any other value,
                // that column's click does nothing.
                switch (gcc.ColIndex)
                {
                    case 1: // employee number
                        switch (this._sLastApproversSortDirections[0])
                        {
                            case "DESC": this._dvApprovers.Sort = "EMP_NO ASC";
                                this._sLastApproversSortDirections[0] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "EMP_NO DESC";
                                this._sLastApproversSortDirections[0] = "DESC"; break;
                        }
                        break;
                    case 2: // last name
                        switch (this._sLastApproversSortDirections[1])
                        {
                            case "DESC": this._dvApprovers.Sort = "LAST_NAME ASC";
                                this._sLastApproversSortDirections[1] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "LAST_NAME DESC";
                                this._sLastApproversSortDirections[1] = "DESC"; break;
                        }
                        break;
                     case 3: // first name
                        switch (this._sLastApproversSortDirections[2])
                        {
                            case "DESC": this._dvApprovers.Sort = "FIRST_NAME ASC";
                                this._sLastApproversSortDirections[2] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "FIRST_NAME DESC";
                                this._sLastApproversSortDirections[2] = "DESC"; break;
                        }
                        break;
                     case 4: // email address
                        switch (this._sLastApproversSortDirections[3])
                        {
                            case "DESC": this._dvApprovers.Sort = "EMAIL_ADDRESS ASC";
                                this._sLastApproversSortDirections[3] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "EMAIL_ADDRESS DESC";
                                this._sLastApproversSortDirections[3] = "DESC"; break;
                        }
                        break;
                    case 5: // active
                        switch (this._sLastApproversSortDirections[4])
                        {
                            case "DESC": this._dvApprovers.Sort = "ACTIVE ASC";
                                this._sLastApproversSortDirections[4] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "ACTIVE DESC";
                                this._sLastApproversSortDirections[4] = "DESC"; break;
                        }
                        break;
                    case 6: // map authority
                        switch (this._sLastApproversSortDirections[5])
                        {
                            case "DESC": this._dvApprovers.Sort = "MAP_AUTHORITY ASC";
                                this._sLastApproversSortDirections[5] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "MAP_AUTHORITY DESC";
                                this._sLastApproversSortDirections[5] = "DESC"; break;
                        }
                        break;
                    case 7: // user id
                        switch (this._sLastApproversSortDirections[6])
                        {
                            case "DESC": this._dvApprovers.Sort = "USER_ID ASC";
                                this._sLastApproversSortDirections[6] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "USER_ID DESC";
                                this._sLastApproversSortDirections[6] = "DESC"; break;
                        }
                        break;
                    case 8: // comments
                        switch (this._sLastApproversSortDirections[7])
                        {
                            case "DESC": this._dvApprovers.Sort = "COMMENTS ASC";
                                this._sLastApproversSortDirections[7] = "ASC"; break;
                            case "ASC": this._dvApprovers.Sort = "COMMENTS DESC";
                                this._sLastApproversSortDirections[7] = "DESC"; break;
                        }
                        break;
                }
                // The grid is redrawn only for a data column; column 0 is the row-header column
                // and has no sort case.
                if (gcc.ColIndex > 0)
                {
                    this.gridControlApprovers.ResetVolatileData();
                    this.gridControlApprovers.Refresh();
                }
            }
        }

        #endregion
        /// <summary>
        /// Save approval IN APPROVAL and update status in primary table
        /// </summary>
        private void buttonApproval_Click(object sender, System.EventArgs e)
        {
            // Holds no logic of its own; all work happens in SubmitApproval.
            SubmitApproval();
        }
        /// <summary>
        /// Save approval IN APPROVAL table and update status in primary table
        /// </summary>
        private void SubmitApproval()
        {
            try
            {
                // first get real first and last name using GAL
                string Lastname = System.Environment.UserName;
                // These defaults, built from the Windows login name, are kept when the directory
                // search below finds nothing.
                string Firstname = System.Environment.UserName;
                string emailaddress = System.Environment.UserName + "@corp.example";

                GAL gal = new GAL();
                // On a match, the first entry of each result list replaces the default name and
                // email.
                if (gal.SearchGAL(System.Environment.UserName, "uid"))
                {
                    Lastname = gal.Lastname[0].ToString();
                    Firstname = gal.FirstName[0].ToString();
                    emailaddress = gal.EmailAddress[0].ToString();
                }

                // Stays empty if neither radio button is checked, and that empty status is then
                // written to both tables.
                string status = "";

                if (radioButtonApprove.Checked)
                {
                    status = "Approved";
                }
                else if (radioButtonReject.Checked)
                {
                    status = "Void";
                }

                // then save log
                string sqlCommand = "INSERT INTO CHK_REG_APPROVAL " +
                    "(ROUTE_ID,APPROVER_FNAME,APPROVER_LNAME,APPROVER_EMAIL,APPROVAL_STATUS," +
                     "APPROVAL_DATE,NOTES,LAST_MOD_DATE,LAST_MOD_USER) VALUES (:routeId,:fname,:lname," +
                     ":email,:status,sysdate,:notes,sysdate,:modUser)";

                // The approval log row and the application-data update below run one after the
                // other on the same command and connection.
                OracleCommand cmd = new OracleCommand(sqlCommand, oracleConnection1);
                // Values are bound to the :name placeholders in the SQL, so notes text with quotes
                // needs no escaping.
                cmd.Parameters.AddWithValue("routeId", CommonProperties.Route_ID);
                cmd.Parameters.AddWithValue("fname", Firstname);
                cmd.Parameters.AddWithValue("lname", Lastname);
                cmd.Parameters.AddWithValue("email", emailaddress);
                cmd.Parameters.AddWithValue("status", status);
                cmd.Parameters.AddWithValue("notes", textBoxNotes.Text);
                cmd.Parameters.AddWithValue("modUser", System.Environment.UserName);

                try
                {
                    // Opens the shared connection only when it is closed; it is left open
                    // afterward for other code on the form.
                    if (oracleConnection1.State == ConnectionState.Closed)
                    {
                        oracleConnection1.Open();
                    }

                    cmd.ExecuteNonQuery();

                    // Clears the insert's parameters before rebinding, so the update gets only its
                    // own four values.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "UPDATE CHK_REG_APPLICATION_DATA SET APPROVED_BY = :approvedBy, " +
                        "CHECK_STATUS = :status, COMMENTS = :comments WHERE ROUTE_ID = :routeId";
                    // The approver is stored as one "First Last" string built from the names
                    // above.
                    cmd.Parameters.AddWithValue("approvedBy", Firstname + " " + Lastname);
                    cmd.Parameters.AddWithValue("status", status);
                    cmd.Parameters.AddWithValue("comments", textBoxNotes.Text);
                    cmd.Parameters.AddWithValue("routeId", CommonProperties.Route_ID);

                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    // The command is disposed even if either statement fails; the outer catch then
                    // shows and logs the error.
                    cmd.Dispose();
                }

                // Approval is disabled once the record has been stamped, so the same route is not
                // submitted twice from this screen.
                buttonApproval.Enabled = false;

                // show new data
                MessageBox.Show("The approval status has been updated.");

                // Clears the approving flag, which tabControlMain_SelectedIndexChanged reads
                // before it focuses the originator box on tab 1.
                _bIsApproving = false;
                // Empties the in-memory record and its approval history, so the check tab no
                // longer shows the approved check.
                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Clear();
                _dataSet.Tables["CHK_REG_APPROVAL"].Clear();
                this.textBoxSupplierCity.Clear();
                this.textBoxSuppZip.Clear();
                this.textBoxAddress.Clear();
                this.textBoxState.Text= "";
                // An index of -1 leaves the drop-downs with no selection.
                dropDownListPropStates.SelectedIndex = -1;
                radioButtonAdv1099ReportableNo.Checked =false;
                this.radioButtonAdv1099ReportableYes.Checked =false;
                this.dropDownListAgents.SelectedIndex = -1;
                groupBoxApproveReject.Visible = false;

                 Mail.NotifyAP("check");

                // Selecting tab 4 runs tabControlMain_SelectedIndexChanging, whose case 4 reloads
                // the list of issued checks; the one just handled is now Approved or Void and
                // drops out of it.
                tabControlMain.SelectedIndex = 4;

                // Marks the form as saved, since both database writes have completed.
                CommonProperties.IsSaved = true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
                ErrorHandler.LogError(er);
            }
        }

        private void formCheckReg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // check to see if process is loaded before we try to close
            Process[] myProcesses = Process.GetProcessesByName("CheckReg_Windows.exe");

            // Kills each process the lookup returns, then forces a full collection.
            if (myProcesses.Length > 0)
            {
                foreach (Process p in myProcesses)
                {
                    p.Kill();
                }
            }

            GC.RemoveMemoryPressure(GC.GetTotalMemory(true));
            GC.Collect();
        }

        private void buttonAdvSearch_Click_1(object sender, System.EventArgs e)
        {
            // Button handler only; the search logic lives in Search.
            Search();
        }

        private void tabControlMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Sets toolbar visibility for the tab just selected; access checks have already run in
            // tabControlMain_SelectedIndexChanging.
            switch (tabControlMain.SelectedIndex)
            {
                case 0: // search
                    this.toolStripButtonRefresh.Visible = false;
                    this.toolStripButtonSearch.Visible = true;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 1: // new/current check
                    this.toolStripButtonRefresh.Visible = true;
                    this.toolStripButtonPrint.Visible = true;
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = true;
                    this.toolStripButtonNew.Visible = true;
                    // On the first visit to the check tab nothing has been entered yet, so Save
                    // and Submit start disabled; the flag is then cleared, which also lets the
                    // field handlers below start tracking changes.
                    if (_b1stLoad)
                    {
                        toolStripButtonSave.Enabled = false;
                        toolStripButtonSubmit.Enabled = false;
                    }
                    _b1stLoad = false;
                    break;
                case 2: // setup
                    this.toolStripButtonRefresh.Visible = false;
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;

                case 3: // pending submittals
                    this.toolStripButtonRefresh.Visible = false;
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 4: // pending checks
                    this.toolStripButtonRefresh.Visible = true;
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 5: // invoices
                    // re-apply text wrapping on column 12 of the invoice grid
                    for (int y = 1; y <= this.gridControlInvoices.RowCount; y++)
                    {
                        // Cells are indexed [row, column]; rows run from 1 through RowCount,
                        // skipping the header row 0.
                        this.gridControlInvoices[y, 12].WrapText = true;
                    }

                    this.toolStripButtonRefresh.Visible = true;
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    // Save is enabled on the invoice tab, where saveToolStripMenuItem_Click sends
                    // changes to UpdateAPChanges.
                    this.toolStripButtonSave.Enabled = true;
                    break;
            }

            // Stored after every switch, so the changing handler can send a denied user back to
            // the last tab that was allowed.
            CommonProperties.CurrentTabIndex = tabControlMain.SelectedIndex;

            // Puts the cursor in the originator box when the check tab opens during an approval.
            if (CommonProperties.CurrentTabIndex == 1 && _bIsApproving)
            {
                textBoxOriginator.Focus();
            }
        }

        private void tabControlMain_SelectedIndexChanging(object sender, SelectedIndexChangingEventArgs args)
        {
            // Guards each tab by role before the switch completes; a denied switch is undone by
            // setting SelectedIndex back and showing "Access Denied!".
            switch (args.NewSelectedIndex)
            {
                case 0: // search
                case 1: // new/current check
                case 3: // pending submittals
                    // Accounts payable users are sent to the invoice tab, index 5, rather than
                    // back to their previous tab.
                    if (_bIsAP)// prevent accounts payable users from changing to these tabs
                    {
                        tabControlMain.SelectedIndex = 5;
                        MessageBox.Show("Access Denied!");
                    }
                    break;
                case 2: // Administration
                    // Administration needs the admin role and is closed to accounts payable users
                    // even if they are admins; on success the checkbook and agent admin data are
                    // loaded.
                    if (!sec.IsAdmin() || _bIsAP)// prevent group members other than administrators from changing tabs
                    {
                        tabControlMain.SelectedIndex = CommonProperties.CurrentTabIndex;
                        MessageBox.Show("Access Denied!");
                        return;
                    }

                    LoadCheckbookAdmin();
                    LoadAgentsAdmin();
                    break;
                case 4: // pending checks

                    // Pending checks needs the approver role and is likewise closed to accounts
                    // payable users.
                    if (!sec.IsApprover()  || _bIsAP)// prevent group members other than approvers from changing tabs
                    {
                        tabControlMain.SelectedIndex = CommonProperties.CurrentTabIndex;
                        MessageBox.Show("Access Denied!");
                        return;
                    }
                    // Lists only checks whose status is 'Issued', newest check date first; the
                    // ROUTE_ID column is included with the others.
                    string sPendingSQL = "SELECT ORIGINATOR, " +
                        "SUPPLIER_CODE, SUPPLIER_NAME, CHECK_NO, " +
                        "CHECK_DATE, GRAND_TOTAL, CHECK_STATUS, " +
                        "ROUTE_ID, COMPANY " +
                        "FROM CHK_REG_APPLICATION_DATA WHERE " +
                        "CHECK_STATUS = 'Issued' ORDER BY CHECK_DATE DESC";

                    // A new Database object is built for each visit, so the list is requeried
                    // every time the tab opens.
                    _db = new Database(sPendingSQL);
                    // The result goes into the shared generic dataset under the table name
                    // "pending", which the grid below binds to; it is cleared first, as Refresh does.
                    if (Database._dataSetGeneric.Tables.Contains("pending"))
                    { Database._dataSetGeneric.Tables["pending"].Clear(); }
                    _db._dataAdapterGeneric.Fill(Database._dataSetGeneric, "pending");

                    // Rebinds the grid to the refilled table, then relabels the supplier columns
                    // as payee columns; those column names must be in the SELECT above or the
                    // lookup fails.
                    this.gridDataBoundGridApproval.DataSource = Database._dataSetGeneric.Tables["pending"];
                    this.gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_NAME"].HeaderText = "Payee";
                    this.gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_CODE"].HeaderText = "Payee ID";
                    break;
                case 5: // invoices

                    // The invoice tab is the reverse of the others: only accounts payable users
                    // may enter.
                    if (!_bIsAP)// only accounts payable users may open this tab
                    {
                        tabControlMain.SelectedIndex = CommonProperties.CurrentTabIndex;
                        MessageBox.Show("Access Denied!");
                        return;
                    }
                    break;
            }
        }

        private void tabControlAdmin_SelectedIndexChanging(object sender, SelectedIndexChangingEventArgs args)
        {
            // Loads the data for each admin sub-tab as it is opened; the checkbooks grid only has
            // its cached values reset and is redrawn.
            switch (args.NewSelectedIndex)
            {
                case 0: // checkbooks
                    this.gridControlCheckbooks.ResetVolatileData();
                    this.gridControlCheckbooks.Refresh();
                    break;
                case 1: // keywords
                    LoadKeywordsAdmin();
                    break;
                case 2: // agents
                    LoadAgentsAdmin();
                    break;
                case 3: // approvers
                    LoadApproversAdmin();
                    break;
            }
        }

        private void tabPageSearch_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void tabControlMain_TabIndexChanged(object sender, System.EventArgs e)
        {
            // Sets the same Search, Submit and New visibility per tab as the selected-index
            // handler, without the Refresh and Print buttons or the save-state logic.
            switch (tabControlMain.SelectedIndex)
            {
                case 0: // search
                    this.toolStripButtonSearch.Visible = true;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 1: // new/current check

                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = true;
                    this.toolStripButtonNew.Visible = true;
                    break;
                case 2: // setup
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;

                case 3: // pending submittals
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 4: // pending checks
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
                case 5: // invoices
                    this.toolStripButtonSearch.Visible = false;
                    this.toolStripButtonSubmit.Visible = false;
                    this.toolStripButtonNew.Visible = false;
                    break;
            }

            // Records the current tab the same way tabControlMain_SelectedIndexChanged does.
            CommonProperties.CurrentTabIndex = tabControlMain.SelectedIndex;
        }

        private void buttonSearchVendor_Click(object sender, System.EventArgs e)
        {
            // The vendor number takes precedence: the name is searched only when the number box is
            // empty, and with both empty nothing happens.
            if (textBoxVendorNum.Text != "")
            {
                VendorSearch("num");
            }
            else if (textBoxVendorName.Text != "")
            {
                VendorSearch("name");
            }
        }

        private void dropDownListAgents_SelectedValueChanged(object sender, System.EventArgs e)
        {
        }

        private void buttonQuickSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A search field must be chosen before a query can be built.
                if (this.dropDownListSearchFields.SelectedIndex > -1)
                {
                    string sqlCommand = this.BuildQuickSearchCommand();

                    // BuildQuickSearchCommand returns an empty string when it cannot build a
                    // query.
                    if (sqlCommand != "")
                    {
                        // create dialog window
                        qs = new QuickSearch();

                        // The handlers are attached before the search runs, so any event
                        // ExecuteSearch raises reaches them.
                        qs.NoRecordsFound +=new EventHandler(qs_NoRecordsFound);
                        qs.RecordSelected +=new EventHandler(qs_RecordSelected);

                        // get how many records in dataset
                        int iRecords = qs.ExecuteSearch(sqlCommand);

                        // if 0, do nothing, if 1, load, if more than one give user option to select with dialog window
                        if (iRecords > 1)
                        {                            
                            // With several matches the user picks one in the modal dialog; loading
                            // it is left to qs_RecordSelected.
                            qs.ShowDialog(this);
                        }
                        else if (iRecords > 0)
                        {
                            try
                            {
                                // With exactly one match, the route ID is read from the first row
                                // of the first table in the shared generic dataset.
                                string route = Database._dataSetGeneric.Tables[0].Rows[0]["ROUTE_ID"].ToString();

                                // int.Parse throws on a non-numeric or empty ROUTE_ID; the inner
                                // catch reports it without loading a record.
                                CommonProperties.Route_ID = int.Parse(route);
                                OpenCheckRecord();
                                MessageBox.Show("1 result loaded.");
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show(er.Message);
                                ErrorHandler.LogError(er);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("No query was built.");
                    }
                }
                else
                {
                    MessageBox.Show("No search field is selected.");
                    return;
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError(er);
                MessageBox.Show(er.Message);
            }
        }

        private void radioButtonApprove_CheckedChanged(object sender, System.EventArgs e)
        {
            // _bClearRadios suppresses this logic while the radios are being cleared, so the
            // status drop-down is not rewritten.
            if (!_bClearRadios)
            {
                if (this.radioButtonApprove.Checked)
                {
                    // Unchecking Reject raises its own CheckedChanged; that handler sees Approve
                    // checked and also sets "Approved", so the pair settles with one button
                    // checked and a single status.
                    this.radioButtonReject.Checked = false;
                    this.dropDownListCheckStat.Text = "Approved";
                }
                else if (this.radioButtonReject.Checked)
                {
                    this.dropDownListCheckStat.Text = "Void";
                }
                else
                {
                    // With neither button checked, the status falls back to "Issued".
                    this.dropDownListCheckStat.Text = "Issued";
                }
            }
        }

        private void radioButtonReject_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!_bClearRadios)
            {
                // Mirrors radioButtonApprove_CheckedChanged: Reject maps to "Void", Approve to
                // "Approved", neither to "Issued".
                if (this.radioButtonReject.Checked)
                {
                    this.radioButtonApprove.Checked = false;
                    this.dropDownListCheckStat.Text = "Void";
                }
                else if (this.radioButtonApprove.Checked)
                {
                    this.dropDownListCheckStat.Text = "Approved";
                }
                else
                {
                    this.dropDownListCheckStat.Text = "Issued";
                }
            }
        }

        /// <summary>
        /// Save new data and files when the record was first entered
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The notes box takes the focus so the change will stick: the box that had it hands its
            // text to the record, and the record's edit is ended, before the changes are counted.
            this.textBoxNotes.Focus();
            // Ends the pending edit on the bound application-data row so that AreChanges sees the
            // field values just typed.
            this.BindingContext[_dataSet.Tables["CHK_REG_APPLICATION_DATA"]].EndCurrentEdit();
            // With no changes nothing is saved and no message is shown.
            if (AreChanges())
            {
                this.Cursor = Cursors.WaitCursor;

                // The invoice tab saves through UpdateAPChanges; every other tab goes through
                // Save.
                if (tabControlMain.SelectedIndex == 5)
                {
                    UpdateAPChanges();
                }
                else
                {
                    this.textBoxNotes.AppendText("");
                    // Save reports success as a bool; only on success is the form marked saved.
                    if (Save())
                    {
                        MessageBox.Show("Save was Successfull.");
                        CommonProperties.IsSaved = true;
                    }
                    else
                    {
                        MessageBox.Show("Save failed.");
                    }
                }

                // Restores the normal cursor once the save branch finishes.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void comboBoxCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _b1stLoad stays true until the check tab is first shown, so changes made while the
            // form loads are not counted as edits.
            if (!_b1stLoad)
            {
                // For a new blank record, the first change flips the flags and copies the company
                // into row 0, then returns; later changes only mark the record unsaved.
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;

                        // save company for when the primary key is created in the save
                        int idx = this.comboBoxCompany.SelectedIndex;
                        // SelectedIndex is -1 when nothing is selected, and then no company is
                        // written.
                        if (idx >= 0)
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMPANY"] = this.comboBoxCompany.Items[idx].ToString();
                        }
                       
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

        private void dropDownListAgents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the company handler, both branches fall through to the agent write below
            // instead of returning early.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
                {

                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;

                        this.toolStripButtonSave.Enabled = true;
                        this.toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }

                // The agent's ID and display text are copied into row 0 only when an agent is
                // selected and a record row exists; for example, after an approval clears the
                // table, nothing is written.
                if (this.dropDownListAgents.SelectedValue != null)
                {
                    if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AGENT_ID"] = this.dropDownListAgents.SelectedValue.ToString();
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AGENT_NAME"] = this.dropDownListAgents.Text;
                    }
                }
            }
        }

        private void textBoxProjectID_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                // On a new blank record the project number is written to row 0 without a row-count
                // check, unlike the else branch.
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;

                        // save project num for when the primary key is created in the save
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NO"] = this.textBoxProjectID.Text;
                        this.toolStripButtonSave.Enabled = true;
                        this.toolStripButtonSubmit.Enabled = true;

                        return;
                    }
                }
                else if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
                {
                    // Outside the new-record path, this write needs a record loaded in row 0; with
                    // an empty table, as after an approval, nothing is written.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NO"] = this.textBoxProjectID.Text;

                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        private void textBoxProjectName_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                // Same pattern as the project-ID handler, writing PROJECT_NAME instead of
                // PROJECT_NO.
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;

                        // save project name for when the primary key is created in the save
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NAME"] = this.textBoxProjectName.Text;
                        this.toolStripButtonSave.Enabled = true;
                        this.toolStripButtonSubmit.Enabled = true;

                        return;
                    }
                }
                else if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
                {
                    // After the first edit, each change rewrites PROJECT_NAME in row 0 when a
                    // record is loaded.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NAME"] = this.textBoxProjectName.Text;

                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        private void textBoxWorkOrderNum_TextChanged(object sender, EventArgs e)
        {
            // Work order, description, pipeline, tract lease, document type, quarter and section
            // handlers only track edits; they write nothing to the row here.
            if (!_b1stLoad)
            {
                // The first edit of a blank record clears the new-record flag so later edits take
                // the plain unsaved path.
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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
                    // Any later edit marks the record unsaved and re-enables Save and Submit.
                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        private void textBoxWO_Desc_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only; the first change to a blank record clears IsNewBlankRecord.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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

        private void textBoxPipeLine_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only, with the same first-edit handling as the work order handler.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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

        private void textBoxROWTractLease_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only; Save and Submit are enabled by the first change after load.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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

        private void textBoxROWDocType_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only, following the shared first-edit then unsaved pattern.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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

        private void textBoxQuarter_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only; no value is copied into row 0 by this handler.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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

        private void textBoxSection_TextChanged(object sender, EventArgs e)
        {
            // Tracks edits only, like the other location-field handlers above.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord) // add some data first to string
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
                    // Marks the loaded record unsaved and re-enables Save and Submit.
                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }

    }
}
