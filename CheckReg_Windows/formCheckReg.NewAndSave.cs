/*
 * Handles the work order search key, the vendor pick lists and the supplier address lookup, GL
 * code checks, opening a record from the search grid, clearing the form for a new record, and
 * saving. A vendor pick copies the chosen SearchResults row into row 0 of CHK_REG_APPLICATION_DATA
 * and then refills the "addresses" table, whose columns are bound to the supplier address text
 * boxes. The list box Click and VisibleChanged handlers set and clear numbered flags in
 * CommonProperties, and the vendor SelectedIndexChanged handlers act only while their flag is set.
 * Save pushes the application data table and any changed checkbook, keyword, approver and agent
 * datasets to the database, then reports failure only through its return value and
 * CommonProperties.SaveError, which the New handler uses to decide whether to clear the form. The
 * two AP history methods copy the newest CHK_REG_APPROVAL row of a route, adding a fixed note
 * chosen by the action name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.DirectoryServices;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Runtime;
using Microsoft.Reporting.WinForms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;

namespace CheckReg_Windows
{
    public partial class formCheckReg : Form
    {
        /// <summary>
        /// Space or Enter runs a search by work order number with the wait cursor shown. Other keys
        /// do nothing, so typing in the box never starts a search.
        /// </summary>
        private void textBoxWorkOrderNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                // An empty number also blanks the description, so the check below then sees both
                // boxes empty and passes false. Any non-empty number passes true. For example,
                // "1234" gives true, and "" gives false even if a description was on screen, so in
                // effect only the number decides.
                if (textBoxWorkOrderNum.Text == "")
                {
                    textBoxWO_Desc.Text = "";
                    textBoxGLCode.Text = "";
                }
                if (textBoxWO_Desc.Text != "" || textBoxWorkOrderNum.Text != "")
                {
                    DisableProjectControls(true);
                }
                else
                {
                    DisableProjectControls(false);
                }
                this.Cursor = Cursors.WaitCursor;
                WorkOrderSearch("num");
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Acts only after flag 2 was set by a click on this list. A selection changed by code
        /// before any click is ignored, as is SelectedIndex -1.
        /// </summary>
        private void listBoxVendorID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _bSelectingVendor = true;
                if (CommonProperties.GetBeenClicked(2) && listBoxVendorID.SelectedIndex > -1)
                {
                    _bSelectingVendor = true;
                    listBoxVendorID.Visible = false;
                    // The list index is used directly as a SearchResults row index, so the list
                    // items must be in the same order as the rows of that table. Anything that
                    // refills SearchResults in between breaks the match.
                    DataRow aRow = _dataSet.Tables["SearchResults"].Rows[listBoxVendorID.SelectedIndex];
                    ResetBindings(true, "vendor");
                    // Row 0 is treated as the current application record. If that table has no
                    // rows, these writes throw, and the catch below logs the error and shows it.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_NAME"] = aRow["supplier_name"].ToString();
                    // Unlike the vendor name list, this list stores the supplier code in the
                    // record after passing it through StringOps.CheckTaxIDs.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CODE"] = StringOps.CheckTaxIDs(aRow["supplier_code"].ToString());
                    // The shared SupplierCode keeps the raw code, not the CheckTaxIDs form,
                    // because BindSupplierAddressControls sends it as OBJECT_ID in the address
                    // query.
                    CommonProperties.SupplierCode = aRow["supplier_code"].ToString();
                    ResetBindings(false, "vendor");
                    textBoxTaxID.Text = StringOps.CheckTaxIDs(aRow["supplier_code"].ToString());
                    this.Cursor = Cursors.WaitCursor;
                    BindSupplierAddressControls();
                    this.Cursor = Cursors.Arrow;

                    listBoxVendorID.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors, including those rethrown by BindSupplierAddressControls, stop here. They
                // are logged and shown, and the selection handler returns normally.
                ErrorHandler.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the supplier's addresses into the "addresses" table and binds the four address
        /// boxes to it. The boxes share one currency manager and show one address row together.
        /// Prev and Next are only ever enabled here, when more than one row comes back. Nothing
        /// here disables them; the New handler does. Errors are rethrown for the calling handler to
        /// report.
        /// </summary>
        private void BindSupplierAddressControls()
        {
            try
            {
                if (_dataSet != null)
                {
                    if (_dataSet.Tables.Contains("addresses"))
                    {
                        // Removing the old rows keeps the table and its columns. Without this,
                        // Fill would add the new supplier's addresses after the previous
                        // supplier's.
                        _dataSet.Tables["addresses"].Clear();
                    }

                    string sQuery = "SELECT DISTINCT ADDRESS, CITY, STATE, POST_CODE FROM DVC_VW_EMPAC_ERT_ADDRESSES WHERE OBJECT_ID = :objectId";

                    _dataAdapterOther = new OracleDataAdapter(sQuery, oracleConnection1);
                    // A null SupplierCode is sent as DBNull. Because "OBJECT_ID = NULL" matches no
                    // row in SQL, the table then stays empty.
                    _dataAdapterOther.SelectCommand.Parameters.AddWithValue("objectId", (object)CommonProperties.SupplierCode ?? DBNull.Value);
                    
                    // Fill returns the number of rows added. For example, 3 addresses enable both
                    // buttons, while 0 or 1 leaves them as they were.
                    if (_dataAdapterOther.Fill(_dataSet, "addresses") > 1)
                    {
                        buttonPrevVendorAddress.Enabled = true;
                        buttonNextVendorAddress.Enabled = true;
                    }

                    // A control may hold only one binding per property. Adding a second "Text"
                    // binding throws, so any old binding is cleared first; the same applies to the
                    // other three boxes.
                    if (textBoxSupplierCity.DataBindings.Count > 0)
                    {
                        textBoxSupplierCity.DataBindings.Clear();
                    }
                    // Binding through _dataSet with the member "addresses.CITY" uses the form's
                    // BindingContext entry for (_dataSet, "addresses"). The New handler cancels
                    // that same entry before it clears these bindings.
                    Binding bSupplierCity = new Binding("Text", _dataSet, "addresses.CITY");
                    textBoxSupplierCity.DataBindings.Add(bSupplierCity);

                    if (textBoxSuppZip.DataBindings.Count > 0)
                    {
                        textBoxSuppZip.DataBindings.Clear();
                    }
                    // The same variable is reused for each new binding.
                    bSupplierCity = new Binding("Text", _dataSet, "addresses.POST_CODE");
                    textBoxSuppZip.DataBindings.Add(bSupplierCity);

                    if (textBoxState.DataBindings.Count > 0)
                    {
                        textBoxState.DataBindings.Clear();
                    }
                    bSupplierCity = new Binding("Text", _dataSet, "addresses.STATE");
                    textBoxState.DataBindings.Add(bSupplierCity);
                    
                    if (textBoxAddress.DataBindings.Count > 0)
                    {
                        textBoxAddress.DataBindings.Clear();
                    }
                    bSupplierCity = new Binding("Text", _dataSet, "addresses.ADDRESS");
                    textBoxAddress.DataBindings.Add(bSupplierCity);
                }
            }
            catch (Exception exs)
            {
                throw exs;
            }
        }

        /// <summary>
        /// Mirrors the vendor ID handler, but uses flag 3. It stores the raw supplier code in the
        /// record instead of the CheckTaxIDs form, and it does not set _bSelectingVendor.
        /// </summary>
        private void listBoxVendorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CommonProperties.GetBeenClicked(3) && listBoxVendorName.SelectedIndex > -1)
                {
                    listBoxVendorName.Visible = false;
                    DataRow aRow = _dataSet.Tables["SearchResults"].Rows[listBoxVendorName.SelectedIndex];
                    ResetBindings(true, "vendor");
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_NAME"] = aRow["supplier_name"].ToString();
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CODE"] = aRow["supplier_code"].ToString();
                    CommonProperties.SupplierCode = aRow["supplier_code"].ToString();
                    ResetBindings(false, "vendor");
                    textBoxTaxID.Text = StringOps.CheckTaxIDs(aRow["supplier_code"].ToString());
                    this.Cursor = Cursors.WaitCursor;
                    BindSupplierAddressControls();
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The Click handlers set the flag for their list: 0 for projects, 1 for work order
        /// numbers, 2 for vendor IDs and 3 for vendor names. The matching VisibleChanged handlers
        /// clear it.
        /// </summary>
        private void listBoxVendorID_Click(object sender, EventArgs e)
        {
            CommonProperties.SetBeenClicked(2, true);
        }

        /// <summary>
        /// The flag is cleared on every visibility change, including the hide done inside this
        /// list's own SelectedIndexChanged handler. The user must click again each time the list
        /// appears.
        /// </summary>
        private void listBoxVendorID_VisibleChanged(object sender, EventArgs e)
        {
            CommonProperties.SetBeenClicked(2, false);
        }

        private void listBoxVendorName_Click(object sender, EventArgs e)
        {
            CommonProperties.SetBeenClicked(3, true);
        }

        private void listBoxVendorName_VisibleChanged(object sender, EventArgs e)
        {
            // This list clears its flag only when it becomes visible, so the flag stays set while
            // the list is hidden until the list is shown again.
            if (listBoxVendorName.Visible)
            {
                CommonProperties.SetBeenClicked(3, false);
            }
        }

        private void listBoxProjects_Click(object sender, EventArgs e)
        {
            CommonProperties.SetBeenClicked(0, true);
        }

        private void listBoxProjects_VisibleChanged(object sender, EventArgs e)
        {
            // The flag is cleared before the selection is reset to -1. Clearing the selection on
            // every show and hide lets picking the same item again raise a selection change.
            CommonProperties.SetBeenClicked(0, false);
            listBoxProjects.SelectedIndex = -1;
        }

        private void listBoxWONum_Click(object sender, EventArgs e)
        {
            // A click only counts while the list is shown.
            if (listBoxWONum.Visible)
            {
                CommonProperties.SetBeenClicked(1, true);
            }
        }

        private void listBoxWONum_VisibleChanged(object sender, EventArgs e)
        {
            // Same order as the projects list: the flag is cleared first, then the selection is
            // reset so the next pick counts as a change.
            CommonProperties.SetBeenClicked(1, false);
            listBoxWONum.SelectedIndex = -1;
        }

        /// <summary>
        /// A GL code is valid exactly when the stored procedure fills o_combo_id with a non-null
        /// value. The check opens its own connection from Database.ConnectionString, not the form's
        /// oracleConnection1. It is virtual, so a derived form can replace the check.
        /// </summary>
        protected virtual bool ValidateGLCode(string sGLCode)
        {
            try
            {
                using (OracleConnection oConn = new OracleConnection(Database.ConnectionString))
                {
                    using (OracleCommand command = oConn.CreateCommand())
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "Empac.tsw_gen.validate_GL_display";

                        // Both the input string and the output value are sized to 255 characters.
                        OracleParameter oParm = new OracleParameter("i_GL_display", sGLCode);
                        oParm.Size = 255;
                        oParm.Direction = ParameterDirection.Input;
                        command.Parameters.Add(oParm);

                        oParm = new OracleParameter("o_combo_id", System.DBNull.Value);
                        oParm.Direction = ParameterDirection.Output;
                        oParm.Size = 255;
                        command.Parameters.Add(oParm);

                        oConn.Open();
                        // If the procedure itself fails, the method returns false with no message
                        // and no log. Only errors outside this block, such as failing to open the
                        // connection, reach the outer catch.
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch
                        {
                            oConn.Close();
                            return false;
                        }

                        // A DBNull output means the procedure found no account combination for the
                        // string.
                        if (command.Parameters["o_combo_id"].Value != DBNull.Value)
                        {
                            oConn.Close();
                            return true;
                        }
                        else
                        {
                            oConn.Close();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Builds the code by joining the six trimmed segment boxes with dots and checking it
        /// against the database before copying it to the visible GL code box.
        /// </summary>
        private void buttonAddGLCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty boxes still add their dot. For example, segments "10" and "200" with the
                // other four empty give "10.200....", with five dots, and that whole string is
                // what gets validated.
                CommonProperties.GLCode = textBoxGLCode1.Text.Trim() + "."
                                            + textBoxGLCode2.Text.Trim() + "."
                                            + textBoxGLCode3.Text.Trim() + "."
                                            + textBoxGLCode4.Text.Trim() + "."
                                            + textBoxGLCode5.Text.Trim() + "."
                                            + textBoxGLCode6.Text.Trim();
                if (ValidateGLCode(CommonProperties.GLCode))
                {
                    textBoxGLCode.Text = CommonProperties.GLCode;
                }
                else
                {
                    MessageBox.Show("The GLCode " + CommonProperties.GLCode + " is not valid");
                }
                // The shared GLCode value is only a scratch value for this click and is emptied
                // whether or not the code was valid.
                CommonProperties.GLCode = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Opens the search result the user clicked and switches to the second tab.
        /// </summary>
        private void gridDataBoundGridSearchResults_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Row 0 is the header, so grid row n maps to SearchResults row n-1. For example,
            // clicking grid row 1 opens the first result.
            if (e.RowIndex > 0)
            {
                _b1stLoad = true;
                DataRow aRow = this._dataSet.Tables["SearchResults"].Rows[e.RowIndex - 1];
                // Int32.Parse throws on an empty or non-numeric ROUTE_ID, and this handler has no
                // catch.
                CommonProperties.Route_ID = Int32.Parse(aRow["ROUTE_ID"].ToString());
                OpenCheckRecord();
                tabControlMain.SelectedIndex = 1;
            }
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            // Stays true unless the user cancels or Save returns false. The form is then cleared
            // and a blank record is set up.
            bool bGoAheadAndClear = true;
            try
            {
                if (_dataSet.HasChanges())
                {

                    DialogResult result = MessageBox.Show(@"Save Changes?", @"Your changes have not been Saved", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            // Save catches its own failures, and its false return leaves the
                            // current record on the form.
                            if (Save())
                            {
                                CommonProperties.IsSaved = true;
                            }
                            else
                            {
                                // A failed save keeps the record on the form.
                                MessageBox.Show("Data not saved do to: \n" + CommonProperties.SaveError);
                                bGoAheadAndClear = false;
                            }
                        }
                        catch (Exception exs)
                        {
                            // An exception that does reach here is shown and logged, but
                            // bGoAheadAndClear stays true, so the form is still cleared.
                            MessageBox.Show("Data not saved do to: \n" + exs.Message);
                            ErrorHandler.LogError(exs);
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        // Only the application data table is rolled back and emptied. Pending
                        // changes in other tables are left as they are.
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].RejectChanges();
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Clear();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        bGoAheadAndClear = false;
                    }
                }

                if (bGoAheadAndClear)
                {
                    _bClearRadios = true;
                    // SetRoute_ID runs first. The reload query and the new blank row below both
                    // read CommonProperties.Route_ID afterward.
                    SetRoute_ID();
                    // Pending control edits are committed, and binding is suspended while the
                    // table is removed and refilled. It is resumed only after the new row is
                    // added.
                    this.BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].EndCurrentEdit();
                    this.BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].SuspendBinding();
                    ClearBindings();
                    if (_dataSet.Tables.Contains("CHK_REG_APPLICATION_DATA"))
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Clear();
                        // The table is dropped and refilled so its columns come fresh from SELECT
                        // *. The controls are then bound again, with _bRebinding set only around
                        // those two calls.
                        _dataSet.Tables.Remove("CHK_REG_APPLICATION_DATA");
                    
                        string sQuery = "SELECT * FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + CommonProperties.Route_ID;
                        _dataAdapterOther = new OracleDataAdapter(sQuery, oracleConnection1);
                        _dataAdapterOther.Fill(_dataSet, "CHK_REG_APPLICATION_DATA");

                        _bRebinding = true;
                        BindAppDataControls();
                        RebindListsWithSourcesSet();
                        _bRebinding = false;
                    }
                    // Drops the address bindings and rows so the previous supplier's address does
                    // not stay on the new record.
                    if (_dataSet.Tables.Contains("addresses") && this.BindingContext[_dataSet, "addresses"] != null)
                    {
                        this.BindingContext[_dataSet, "addresses"].CancelCurrentEdit();
                        textBoxAddress.DataBindings.Clear();
                        textBoxSupplierCity.DataBindings.Clear();
                        textBoxSuppZip.DataBindings.Clear();
                        textBoxState.DataBindings.Clear();
                        _dataSet.Tables["addresses"].Clear();
                    }
                    // add a new row for fooling the controls
                    DataRow aRow = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].NewRow();
                    // Sets the new record's defaults: payment method, authorization type, Pending
                    // status, the originator looked up from the Windows user name, and today's
                    // payment date.
                    aRow.BeginEdit();
                    aRow["ROUTE_ID"] = CommonProperties.Route_ID;
                    aRow["PAYMENT_METHOD"] = "ROW Check";
                    aRow["CHECK_AUTHORIZATION_TYPE"] = "Standard";
                    aRow["CHECK_STATUS"] = "Pending";
                    aRow["ORIGINATOR"] = GetOriginatorInfo(Environment.UserName, "givenname");
                    aRow["PAYMENT_DATE"] = DateTime.Now;
                    aRow.EndEdit();
                    // Adding the row gives it the Added state, so _dataSet.HasChanges() is true
                    // from now on. Pressing New again will prompt to save even if nothing was
                    // typed.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Add(aRow);
                    // Save later sets this flag to its own success value.
                    CommonProperties.IsNewBlankRecord = true;
                    // Binding resumes here, after the new row exists, so the controls attach to
                    // it.
                    this.BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].ResumeBinding();
                    
                    if (_dataSet.Tables.Contains("CHK_REG_APPROVAL"))
                    {
                        _dataSet.Tables["CHK_REG_APPROVAL"].Clear();
                    }

                    labelApprovalStatus.Text = "";
                    labelApprovalStatus.Visible = false; 
                    // Combo boxes and radios are set by hand because they do not clear with the
                    // bindings. _bClearRadios stays true until all of them are reset.
                    dropDownListPropStates.SelectedIndex = -1;
                    textBoxState.Text = "";
                    toolStripButtonSubmit.Enabled = true;
                    dropDownListAgents.SelectedIndex = -1;
                    radioButtonAdv1099ReportableNo.Checked = false;
                    radioButtonAdv1099ReportableYes.Checked = false;
                    textBoxAddress.Text = "";
                    textBoxSupplierCity.Text = "";
                    textBoxSuppZip.Text = "";
                    textBoxState.Text = "";
                    textBoxGLCode1.Clear();
                    textBoxGLCode2.Clear();
                    textBoxGLCode3.Clear();
                    textBoxGLCode4.Clear();
                    textBoxGLCode5.Clear();
                    textBoxGLCode6.Clear();
                    // Empties the three lists, which hold document types, pending documents and
                    // payment types.
                    _alROWDocTypes.Clear();
                    _alDocsPending.Clear();
                    _alPaymentTypes.Clear();
                    if (groupBoxApproveReject.Visible)
                    {
                        groupBoxApproveReject.Visible = false;
                    }
                    _bClearRadios = false;
                    // There are no addresses left to step through, so both address buttons are
                    // disabled.
                    buttonPrevVendorAddress.Enabled = false;
                    buttonNextVendorAddress.Enabled = false;
                    comboBoxCompany.SelectedIndex = -1;
                    dropDownListTaxStatus.Text = "";
                    dropDownListCheckStat.Text = "";
                }
            }
            catch (Exception exs)
            {
                MessageBox.Show(exs.Message);
                ErrorHandler.LogError(exs);
            }
        }

        /// <summary>
        /// Inserts the current record's supplier into CHK_REG_VENDORS. The supplier code and name
        /// come from the application row for Route_ID, and the address comes from the text boxes.
        /// When no application row matches Route_ID, nothing is inserted.
        /// </summary>
        private void InsertNewVendor()
        {
            try
            {
                DataRow[] rowState = null;
                string sState = "";
                string sStateID = "";

                // The DataTableCollection indexer returns null for a missing table, so the state
                // codes are loaded once and reused on later calls.
                if (_dataSet.Tables["TSW_CODES"] != null)
                {
                    // Single quotes are doubled for the Select filter. For example, the text O'X
                    // becomes the filter USER_CODE = 'O''X'.
                    rowState = _dataSet.Tables["TSW_CODES"].Select("USER_CODE = '" + textBoxState.Text.Replace("'", "''") + "'");
                    sState = textBoxState.Text;
                }
                else
                {
                    sSQL = @"SELECT DESCRIPTION, USER_CODE, CODE_ID FROM TSW_CODES WHERE CODE_TYPE = 'NORTH_AMERICAN_STATES'";

                    using (_dataAdapterOther = new OracleDataAdapter(sSQL, oracleConnection1))
                    {
                        _dataAdapterOther.Fill(_dataSet, "TSW_CODES");
                        rowState = _dataSet.Tables["TSW_CODES"].Select("USER_CODE = '" + textBoxState.Text.Replace("'", "''") + "'");
                        sState = textBoxState.Text;
                    }
                }

                DataRow[] aRow = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Select("ROUTE_ID = " + CommonProperties.Route_ID);
                
                if (aRow.Length > 0)
                {
                    if (rowState != null && rowState.Length > 0)
                    {
                        // The first matching code's CODE_ID is used. With no match, the state ID
                        // is sent as an empty string while the state text is still sent.
                        sStateID = rowState[0]["CODE_ID"].ToString();
                    }
                    string sSQLQuery = @"INSERT INTO CHK_REG_VENDORS (SUPPLIER_CODE,SUPPLIER_NAME,SUPPLIER_ADDRESS,SUPPLIER_CITY,SUPPLIER_STATE,SUPPLIER_STATE_ID,SUPPLIER_ZIP,TRANSFER_FLAG) VALUES (:supplierCode,:supplierName,:supplierAddress,:supplierCity,:supplierState,:supplierStateId,:supplierZip,:transferFlag)";
                    using (OracleCommand aCmd = new OracleCommand(sSQLQuery, oracleConnection1))
                    {
                        aCmd.Parameters.AddWithValue("supplierCode", aRow[0]["SUPPLIER_CODE"].ToString());
                        aCmd.Parameters.AddWithValue("supplierName", aRow[0]["SUPPLIER_NAME"].ToString());
                        aCmd.Parameters.AddWithValue("supplierAddress", textBoxAddress.Text);
                        aCmd.Parameters.AddWithValue("supplierCity", textBoxSupplierCity.Text);
                        aCmd.Parameters.AddWithValue("supplierState", sState);
                        aCmd.Parameters.AddWithValue("supplierStateId", sStateID);
                        aCmd.Parameters.AddWithValue("supplierZip", textBoxSuppZip.Text);
                        aCmd.Parameters.AddWithValue("transferFlag", "0");

                        // The shared connection is opened only if it is closed, and it is closed
                        // after the insert whatever its state was before.
                        if (oracleConnection1.State == ConnectionState.Closed)
                        {
                            oracleConnection1.Open();
                        }

                        aCmd.ExecuteNonQuery();
                        oracleConnection1.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Checks to see if a supplier code also exists in EMPAC or is already in the CHK_REG_VENDORS table.
        /// </summary>
        private bool IsExistingVendor()
        {
            try
            {
                // aRow[0] throws when no application row matches Route_ID, and that error is
                // rethrown to the caller.
                DataRow[] aRow = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Select("ROUTE_ID = " + CommonProperties.Route_ID);
                string sSQL = "SELECT DISTINCT * FROM EMPAC_VW_VENDORS WHERE SUPPLIER_CODE = :supplierCode";

                if (_dataSet.Tables.Contains("SearchResults"))
                {
                    // SearchResults is emptied and refilled with the EMPAC match. Vendor lists or
                    // grid rows that index into that table no longer line up with it afterward.
                    _dataSet.Tables["SearchResults"].Clear();
                }

                using (OracleDataAdapter oDataAdapter = new OracleDataAdapter(sSQL, oracleConnection1))
                {
                    oDataAdapter.SelectCommand.Parameters.AddWithValue("supplierCode", aRow[0]["SUPPLIER_CODE"].ToString());
                    oDataAdapter.Fill(_dataSet, "SearchResults");
                }

                // Any row in the EMPAC view settles it, and CHK_REG_VENDORS is then not queried.
                if (_dataSet.Tables["SearchResults"].Rows.Count > 0)
                {
                    return true;
                }

                sSQL = "SELECT DISTINCT * FROM CHK_REG_VENDORS WHERE SUPPLIER_CODE = :supplierCode";

                using (OracleCommand aCmd = new OracleCommand(sSQL, oracleConnection1))
                {
                    aCmd.Parameters.AddWithValue("supplierCode", aRow[0]["SUPPLIER_CODE"].ToString());

                    if (oracleConnection1.State == ConnectionState.Closed)
                    {
                        oracleConnection1.Open();
                    }

                    // CloseConnection closes oracleConnection1 when the reader is disposed, so the
                    // shared connection is left closed after this check.
                    using (OracleDataReader aReader = aCmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        if (aReader.HasRows)
                        {
                            aReader.Close();
                            return true;
                        }
                        else
                        {
                            aReader.Close();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true only if every part saved without an exception. On failure it logs the error
        /// and stores the message in CommonProperties.SaveError instead of showing it. The
        /// exception is a failure of the builder setup, which the outer catch shows here.
        /// </summary>
        private bool Save()
        {
            bool bProcessedOK = true;
            bool bSavedHistory = false;
            
            try
            {
                // OverwriteChanges makes the generated UPDATE match on the primary key only, so
                // the form's values overwrite whatever is stored. The builder needs key
                // information for the table, or GetUpdateCommand throws.
                oracleCommandBuilder_AppData = new OracleCommandBuilder(oracleDataAdapter_AppData);
                oracleCommandBuilder_AppData.ConflictOption = System.Data.ConflictOption.OverwriteChanges;
                oracleDataAdapter_AppData.UpdateCommand = oracleCommandBuilder_AppData.GetUpdateCommand();
                oracleDataAdapter_AppData.InsertCommand = oracleCommandBuilder_AppData.GetInsertCommand();
                try
                {
                    if (_dataSet != null)
                    {
                        // Commits the control edit still pending so it is in the table before the
                        // update.
                        this.BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].EndCurrentEdit();
                        UpdateDataset();
                        // This must run before the Update below. It compares the notes box with
                        // the COMMENTS stored in the database, which the Update overwrites.
                        _sNewNotes = ParseNewNotesForHistory();

                        oracleDataAdapter_AppData.Update(_dataSet, "CHK_REG_APPLICATION_DATA");
                        bSavedHistory = RecordHistory();
                    }

                    // Each other dataset is saved only when it has changes. RecordHistory is tried
                    // again after each one until a call returns true.
                    if (Database._dataSetCheckbooks != null && Database._dataSetCheckbooks.HasChanges())
                    {
                        SaveCheckbook();
                        if (!bSavedHistory)
                        {
                            bSavedHistory = RecordHistory();
                        }
                    }

                    if (Database._dataSetKeywords != null && Database._dataSetKeywords.HasChanges())
                    {
                        SaveKeywords();
                        if (!bSavedHistory)
                        {
                            bSavedHistory = RecordHistory();
                        }
                    }

                    if (Database._dataSetApprovers != null && Database._dataSetApprovers.HasChanges())
                    {
                        SaveApprovers();
                        if (!bSavedHistory)
                        {
                            bSavedHistory = RecordHistory();
                        }
                    }

                    if (Database._dataSetAgents != null && Database._dataSetAgents.HasChanges())
                    {
                        SaveAgents();
                        if (!bSavedHistory)
                        {
                            bSavedHistory = RecordHistory();
                        }
                    }

                }
                catch (Exception dudEx)
                {
                    // Any failure from this point skips the remaining parts of the save. Parts
                    // already written stay in the database.
                    bProcessedOK = false;
                    ErrorHandler.LogError(dudEx);
                    CommonProperties.SaveError = dudEx.Message;
                }
                // Runs only when the inner block did not throw, so a failed save keeps its changes
                // pending, Save on, and the record not taken for a saved one. A failure is reported
                // only through the false return value and CommonProperties.SaveError.
                if (bProcessedOK) _dataSet.AcceptChanges();
                // Under Mono AcceptChanges leaves the agent and state lists without a selection, so
                // the record's own are selected again, as a load selects them.
                if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
                {
                    _b1stLoad = true;
                    dropDownListAgents.SelectedValue = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AGENT_ID"];
                    dropDownListPropStates.SelectedValue = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_STATE"];
                    _b1stLoad = false;
                }
                // Save stays enabled only after a failure. IsNewBlankRecord takes the success
                // value, so after a good save it is true.
                this.toolStripButtonSave.Enabled = !bProcessedOK;
                CommonProperties.IsNewBlankRecord = bProcessedOK;
                _bNotesEntered = false;
                // History and the notes flag are refreshed whether or not the save succeeded.
                RefreshHistory();
                
            }
            catch (Exception ex)
            {
                bProcessedOK = false;
                // Only errors outside the inner block, such as building the commands, are shown
                // here.
                MessageBox.Show("Admin changes not saved do to: \n" + ex.Message);
                ErrorHandler.LogError(ex);
            }

            return bProcessedOK;
        }

        /// <summary>
        /// Parse new notes entered on form for history
        /// </summary>
        private string ParseNewNotesForHistory()
        {
            string sRet = "";
            // An empty notes box returns "" without touching the database, as does a route with no
            // stored row.
            if (textBoxNotes.Text != "")
            {
                string sOrig = "";
                try
                {
                    string sSel = "SELECT COMMENTS FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + CommonProperties.Route_ID;
                    using (OracleCommand aCmd = new OracleCommand(sSel, oracleConnection1))
                    {
                        if (oracleConnection1.State == ConnectionState.Closed)
                        {
                            oracleConnection1.Open();
                        }

                        using (OracleDataReader aReader = aCmd.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            if (aReader.HasRows)
                            {
                                aReader.Read();
                                sOrig = aReader.GetOracleValue(0).ToString().Trim();
                                int iOrigLen = 0;
                                // A database NULL reads back as the text "Null". iOrigLen then
                                // stays 0, and the whole notes box counts as new.
                                if (sOrig != "Null")
                                {
                                    iOrigLen = Math.Min(sOrig.Length, textBoxNotes.Text.Length);
                                }
                                // Everything in the notes box past the length of the stored
                                // COMMENTS is taken as newly typed text. For example, stored "abc"
                                // (3 chars) and box "abc def" gives " def", which is trimmed to
                                // "def". This assumes new notes are only appended after the stored
                                // text; a box shorter than the stored text gives no new notes.
                                sRet = textBoxNotes.Text.Substring(iOrigLen, textBoxNotes.Text.Length - iOrigLen);
                            }
                        }
                    }
                }
                catch (Exception e1)
                {
                    throw e1;
                }
            }
            // Leading and trailing spaces are trimmed from the result.
            return sRet.Trim();
        }

        /// <summary>
        /// Adds one history row for each route in CommonProperties.RouteIDsUpdated, then empties
        /// that set. Each row copies the newest approval entry of the route, with a note chosen
        /// from the three action names. An unknown action gives an empty note.
        /// </summary>
        private void RecordHistoryAP(string Action)
        {
            string sNotes = "";

            switch (Action)
            {
                case "New Vendor":

                    sNotes = "AP added new vendor to EMPAC";

                    break;

                case "Invoice":

                    sNotes = "AP created invoice";

                    break;

                case "Address":

                    sNotes = "AP added new vendor address";

                    break;
            }

            // A route with no approval rows is skipped. An error on one route is logged and shown,
            // and the loop goes on to the next route.
            foreach (object Route_ID in CommonProperties.RouteIDsUpdated)
            {
                sSQL = "SELECT * FROM CHK_REG_APPROVAL where ROUTE_ID = :routeId ORDER BY LAST_MOD_DATE DESC";

                using (OracleDataAdapter adapter = new OracleDataAdapter(sSQL, oracleConnection1))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("routeId", Route_ID.ToString());
                    DataTable dt = new DataTable();
                    DataRow drApp = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0];
                    string s = "";
                    try
                    {
                        if (adapter.Fill(dt) > 0)
                        {
                            DataRow drData = dt.Rows[0];
                            DateTime approvaldate;
                            object oApprovalDate = DBNull.Value;
                            // The date goes through its text form. A DBNull value gives "", which
                            // fails to parse, so the copy stores DBNull; a real date is stored as
                            // a DateTime again.
                            if (DateTime.TryParse(drData["approval_date"].ToString(), out approvaldate))
                            {
                                oApprovalDate = approvaldate;
                            }

                            // LAST_MOD_DATE comes from the database's sysdate, and LAST_MOD_USER
                            // from the Windows user name.
                            s = @"INSERT INTO CHK_REG_APPROVAL (ROUTE_ID,APPROVER_FNAME,APPROVER_LNAME,APPROVER_EMAIL,APPROVAL_STATUS,APPROVAL_DATE,NOTES,LAST_MOD_DATE,LAST_MOD_USER) VALUES (:routeId,:approverFname,:approverLname,:approverEmail,:approvalStatus,:approvalDate,:notes,sysdate,:lastModUser)";
                            using (OracleCommand aCmd = new OracleCommand(s, oracleConnection1))
                            {
                                aCmd.Parameters.AddWithValue("routeId", Route_ID.ToString());
                                aCmd.Parameters.AddWithValue("approverFname", drData["approver_fname"]);
                                aCmd.Parameters.AddWithValue("approverLname", drData["approver_lname"]);
                                aCmd.Parameters.AddWithValue("approverEmail", drData["approver_email"]);
                                aCmd.Parameters.AddWithValue("approvalStatus", drData["APPROVAL_STATUS"].ToString());
                                aCmd.Parameters.AddWithValue("approvalDate", oApprovalDate);
                                aCmd.Parameters.AddWithValue("notes", sNotes);
                                aCmd.Parameters.AddWithValue("lastModUser", Environment.UserName);

                                if (oracleConnection1.State == ConnectionState.Closed)
                                {
                                    oracleConnection1.Open();
                                }

                                aCmd.ExecuteNonQuery();
                                oracleConnection1.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(ex);
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // The set is emptied even if some routes failed or were skipped.
            CommonProperties.ClearAPChangedRouteIDs();
        }

        /// <summary>
        /// Adds one history row for a single AP grid row. The route comes from the source that
        /// matches the action: the new-vendor table, the invoice view or the new-address view at
        /// index iRow. Unlike RecordHistoryAP, it leaves RouteIDsUpdated untouched.
        /// </summary>
        private void RecordAPHistoryCurrentRow(int iRow, string Action)
        {
            string sRoute_ID = "";
            string sNotes = "";

            switch (Action)
            {
                case "New Vendor":

                    sNotes = "AP added new vendor to EMPAC";
                    // iRow must be a valid row index in this table, or the lookup throws before
                    // any query runs.
                    sRoute_ID = dataSet_NewVendors.CHK_REG_APPLICATION_DATA.Rows[iRow]["ROUTE_ID"].ToString();

                    break;

                case "Invoice":

                    sNotes = "AP created invoice";
                    sRoute_ID = _dvInvoices[iRow]["ROUTE_ID"].ToString();

                    break;

                case "Address":

                    sNotes = "AP added new vendor address";
                    sRoute_ID = _dvNewAddresses[iRow]["ROUTE_ID"].ToString();

                    break;
            }

            sSQL = "SELECT * FROM CHK_REG_APPROVAL where ROUTE_ID = :routeId ORDER BY LAST_MOD_DATE DESC";

            using (OracleDataAdapter adapter = new OracleDataAdapter(sSQL, oracleConnection1))
            {
                adapter.SelectCommand.Parameters.AddWithValue("routeId", sRoute_ID);
                DataTable dt = new DataTable();
                DataRow drApp = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0];
                string s = "";
                try
                {
                    if (adapter.Fill(dt) > 0)
                    {
                        // With the descending order, the first row is the newest approval
                        // entry. Its approver and status are the ones copied here.
                        DataRow drData = dt.Rows[0];
                        DateTime approvaldate;
                        object oApprovalDate = DBNull.Value;
                        // As in RecordHistoryAP, an empty or unparseable approval date becomes
                        // DBNull.
                        if (DateTime.TryParse(drData["approval_date"].ToString(), out approvaldate))
                        {
                            oApprovalDate = approvaldate;
                        }

                        s = @"INSERT INTO CHK_REG_APPROVAL (ROUTE_ID,APPROVER_FNAME,APPROVER_LNAME,APPROVER_EMAIL,APPROVAL_STATUS,APPROVAL_DATE,NOTES,LAST_MOD_DATE,LAST_MOD_USER) VALUES (:routeId,:approverFname,:approverLname,:approverEmail,:approvalStatus,:approvalDate,:notes,sysdate,:lastModUser)";
                        using (OracleCommand aCmd = new OracleCommand(s, oracleConnection1))
                        {
                            // The new row gets the copied approver and status, this method's note,
                            // sysdate and the current Windows user.
                            aCmd.Parameters.AddWithValue("routeId", sRoute_ID);
                            aCmd.Parameters.AddWithValue("approverFname", drData["approver_fname"]);
                            aCmd.Parameters.AddWithValue("approverLname", drData["approver_lname"]);
                            aCmd.Parameters.AddWithValue("approverEmail", drData["approver_email"]);
                            aCmd.Parameters.AddWithValue("approvalStatus", drData["APPROVAL_STATUS"].ToString());
                            aCmd.Parameters.AddWithValue("approvalDate", oApprovalDate);
                            aCmd.Parameters.AddWithValue("notes", sNotes);
                            aCmd.Parameters.AddWithValue("lastModUser", Environment.UserName);

                            if (oracleConnection1.State == ConnectionState.Closed)
                            {
                                oracleConnection1.Open();
                            }

                            aCmd.ExecuteNonQuery();
                            oracleConnection1.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(ex);
                    // Failures are logged and shown, and the caller continues.
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
