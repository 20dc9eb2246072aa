/*
 * Loads this form's data, adjusts the UI to the user's roles, builds and runs an ad-hoc search
 * over CHK_REG_APPLICATION_DATA, rebinds lookup text boxes, locks the remittance panel, and shows
 * a route's approval status. A search runs as buttonAdvSearch_Click → Search → RunSearch →
 * BuildQuery. BuildQuery gets its AND/OR joins from GetAndOrValue and AndOrKeyword and passes
 * criteria text through EscapeSqlValue; the result is filled into the "SearchResults" table of
 * _dataSet and shown in the results grid. The steps share state through fields rather than return
 * values: _sbQuery holds the SQL text and _alSupplierItems the supplier indexes already used.
 * Search must reset _alSupplierItems before each run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OracleClient;


using Syncfusion.Drawing;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using System.Collections;

namespace CheckReg_Windows
{
    public partial class formCheckReg : Form
    {
        /// <summary>
        /// Fills the vendor and application tables through their typed table adapters, then loads
        /// remittance data. It then makes edits to the application table in _dataSet mark the
        /// record unsaved. Any exception is shown to the user and logged, not rethrown. Each call
        /// adds one more RowChanged subscription, but the handler only sets two flags, so repeated
        /// calls do not change the result.
        /// </summary>
        private void LoadData()
        {
            try
            {
                cHK_REG_VENDORSTableAdapter.Fill(dataSet_Vendors.CHK_REG_VENDORS);
                cHK_REG_APPLICATION_DATATableAdapter.Fill(dataSet_AP.CHK_REG_APPLICATION_DATA);
                LoadRemittanceData();

                // The table is looked up by name and may be absent; the handler is attached only
                // when it exists.
                if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                { _dataSet.Tables["CHK_REG_APPLICATION_DATA"].RowChanged += new DataRowChangeEventHandler(formCheckReg_RowChanged); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the splash screen is closed, so whatever the caller does next
        /// waits for it.
        /// </summary>
        private void DoSplash()
        {
            try
            {
                SplashScreen s = new SplashScreen();
                s.ShowDialog();
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Reloads the approval history for the route in CommonProperties.Route_ID into the
        /// CHK_REG_APPROVAL table of _dataSet.
        /// </summary>
        private void RefreshHistory()
        {
            // Fill adds to a table's existing rows, so without this Clear the rows of a previously
            // shown route would stay in the table.
            if (_dataSet.Tables.Contains("CHK_REG_APPROVAL"))
            { _dataSet.Tables["CHK_REG_APPROVAL"].Clear(); }

            string sSql = "SELECT * FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :ROUTE_ID";

            using (_dataAdapterOther = new OracleDataAdapter(sSql, oracleConnection1))
            {
                // The route id is passed as the bound :ROUTE_ID parameter rather than pasted into
                // the SQL text.
                _dataAdapterOther.SelectCommand.Parameters.AddWithValue("ROUTE_ID", CommonProperties.Route_ID);
                _dataAdapterOther.Fill(_dataSet, "CHK_REG_APPROVAL");
            }
        }

        /// <summary>
        /// Adds or removes the data bindings of one lookup section. Section is "project", "vendor"
        /// or "wo"; any other value binds nothing. Each section acts only if its GetBeenClicked
        /// flag is set: index 0 for project, 2 or 3 for vendor, 1 for wo. WinForms rejects a second
        /// binding to the same Text property of a control, so a caller must clear a section (Reset
        /// true) before binding it again (Reset false).
        /// </summary>
        private void ResetBindings(bool Reset, string Section)
        {
            if (Section == "project")
            {
                if (CommonProperties.GetBeenClicked(0))
                {
                    if (Reset)
                    {
                        // textBoxGLCode is bound in both the project and the wo section, so
                        // resetting either one also unbinds the other's G/L code display.
                        textBoxProjectID.DataBindings.Clear();
                        textBoxProjectName.DataBindings.Clear();
                        textBoxGLCode.DataBindings.Clear();
                    }
                    else
                    {
                        Binding b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROJECT_NO");
                        textBoxProjectID.DataBindings.Add(b);
                        b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROJECT_NAME");
                        textBoxProjectName.DataBindings.Add(b);
                        b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "MATL_CODE_COMBO_DISPLAY");
                        textBoxGLCode.DataBindings.Add(b);
                    }
                }
            }
            else
            {
                if (Section == "vendor")
                {
                    if (CommonProperties.GetBeenClicked(2) || CommonProperties.GetBeenClicked(3))
                    {
                        if (Reset)
                        {
                            // Vendor name and number lose their bindings, while the city, zip,
                            // address and state boxes only have their text emptied; any bindings
                            // they have stay in place.
                            textBoxVendorName.DataBindings.Clear();
                            textBoxVendorNum.DataBindings.Clear();
                            textBoxSupplierCity.Clear();
                            textBoxSuppZip.Clear();
                            textBoxAddress.Clear();
                            textBoxState.Clear();
                        }
                        else
                        {
                            Binding b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_NAME");
                            textBoxVendorName.DataBindings.Add(b);
                            b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_CODE");
                            textBoxVendorNum.DataBindings.Add(b);
                        }
                    }
                }
                else
                {
                    if (Section == "wo")
                    {
                        if (CommonProperties.GetBeenClicked(1))
                        {

                            if (Reset)
                            {
                                textBoxWorkOrderNum.DataBindings.Clear();
                                textBoxWO_Desc.DataBindings.Clear();
                                textBoxGLCode.DataBindings.Clear();
                            }
                            else
                            {
                                Binding b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "WO_DESC");
                                textBoxWO_Desc.DataBindings.Add(b);
                                b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "WORK_ORDER_NO");
                                textBoxWorkOrderNum.DataBindings.Add(b);
                                b = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "MATL_CODE_COMBO_DISPLAY");
                                textBoxGLCode.DataBindings.Add(b);
                            }
                        }
                    }
                }
            }
            // the boxes of the looked-up values read back what was written to the row
            if (!Reset) foreach (Control c in new Control[] { textBoxProjectID, textBoxProjectName, textBoxGLCode, textBoxVendorName, textBoxVendorNum, textBoxWorkOrderNum, textBoxWO_Desc }) foreach (Binding b in c.DataBindings) b.ReadValue();
        }
        /// <summary>
        /// Runs on every change to a row of the application table. Outside the first load, it marks
        /// the form as holding an edited, unsaved record.
        /// </summary>
        private void formCheckReg_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!_b1stLoad)
            {
                CommonProperties.IsNewBlankRecord = false;
                CommonProperties.IsSaved = false;
            }
        }
        /// <summary>
        /// Shows or hides tabs by role. AP users see only tab 5, the AP data entry tab; their
        /// invoice and address data is loaded and Save is enabled. Everyone else loses tab 5. The
        /// admin and approver checks run afterwards for every user, so a non-admin also loses tab 2
        /// (search) and a non-approver loses tab 4. For AP users those tabs are already hidden.
        /// </summary>
        private void PerformGUIRelatedSecurtityOps()
        {
            _bIsAP = sec.IsAP();
            if (_bIsAP)
            {
                tabControlMain.TabPages[0].TabVisible = false;
                tabControlMain.TabPages[1].TabVisible = false;
                tabControlMain.TabPages[2].TabVisible = false;
                tabControlMain.TabPages[3].TabVisible = false;
                tabControlMain.TabPages[4].TabVisible = false;

                LoadInvoiceData();
                LoadNewAddresses();

                // switch to the AP data entry tab
                tabControlMain.SelectedIndex = 5;
                toolStripButtonSave.Enabled = true;
            }
            else
            {
                tabControlMain.TabPages[5].TabVisible = false;
            }
            if (!sec.IsAdmin()) //hide the search tab for non admins
            {
                tabControlMain.TabPages[2].TabVisible = false;
            }
            if (!sec.IsApprover())
            {
                tabControlMain.TabPages[4].TabVisible = false;
            }
        }
        /// <summary>
        /// Reloads the invoice table and keeps its default view in _dvInvoices. The table is
        /// cleared first so that Fill does not add to the previous rows.
        /// </summary>
        private void LoadInvoiceData()
        {
            if (_dataSet.Tables.Contains("invoices"))
            { _dataSet.Tables["invoices"].Clear(); }

            oracleDataAdapterInvoices.Fill(_dataSet, "invoices");
            _dvInvoices = _dataSet.Tables["invoices"].DefaultView;

            // ResetVolatileData drops the grid's cached cell data, so that Refresh repaints from
            // the reloaded table.
            gridControlInvoices.ResetVolatileData();
            gridControlInvoices.Refresh();
        }
        /// <summary>
        /// Each call appends all the column names again, so calling it twice shows every entry
        /// twice.
        /// </summary>
        private void LoadSearchFieldsComboBox()
        {
            dropDownListSearchFields.Items.Add("ROUTE_ID");
            dropDownListSearchFields.Items.Add("SUPPLIER_CODE");
            dropDownListSearchFields.Items.Add("SUPPLIER_NAME");
            dropDownListSearchFields.Items.Add("PROJECT_NO");
            dropDownListSearchFields.Items.Add("ORIGINATOR");
            dropDownListSearchFields.Items.Add("GRAND_TOTAL");
            dropDownListSearchFields.Items.Add("CHECK_NO");
            dropDownListSearchFields.Items.Add("CHECK_DATE");
            dropDownListSearchFields.Items.Add("AGENT_ID");
            dropDownListSearchFields.Items.Add("AGENT_NAME");
            dropDownListSearchFields.Items.Add("PIPELINE");
            dropDownListSearchFields.Items.Add("PROP_STATE");
            dropDownListSearchFields.Items.Add("PAYMENT_TYPE");
            dropDownListSearchFields.Items.Add("APPROVED_BY");
            dropDownListSearchFields.Items.Add("REPORTABLE_1099");
            dropDownListSearchFields.Items.Add("PAYMENT_METHOD");
            dropDownListSearchFields.Items.Add("CHECK_STATUS");
            dropDownListSearchFields.Items.Add("INVOICE_CREATED");
            dropDownListSearchFields.Items.Add("COMPANY");
            dropDownListSearchFields.Items.Add("AUTHORIZED_BY");
        } 
        /// <summary>
        /// After the search, focus moves to the results grid so the user can browse the results
        /// with the keyboard.
        /// </summary>
        private void buttonAdvSearch_Click(object sender, EventArgs e)
        {
            Search();
            gridDataBoundGridSearchResults.Focus();
        }
        /// <summary>
        /// Each AND/OR combo starts at its first item. The combos must already hold items, or
        /// setting index 0 throws.
        /// </summary>
        private void SetupAndOrCombos()
        {
            dropDownListAndOrAgent.SelectedIndex = 0;
            dropDownListAndOrCheckDate.SelectedIndex = 0;
            dropDownListAndOrCheckNum.SelectedIndex = 0;
            dropDownListAndOrCheckStatus.SelectedIndex = 0;
            dropDownListAndORRouteID.SelectedIndex = 0;
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is placed
        /// in, for example A'B becomes A''B. A null value becomes an empty string, which inside
        /// '%...%' matches any non-null text.
        /// </summary>
        private string EscapeSqlValue(string value)
        {
            if (value == null)
            { return ""; }
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the search SQL from the filled search controls in a fixed order: route id, check
        /// date, check number, check status, agent, and supplier. Before each section after the
        /// first, it appends the AND/OR chosen in the combo of the previous section used, which
        /// fieldUsed records. For example, route "12" with OR in its combo, followed by check
        /// number "7", gives " ROUTE_ID LIKE '%12%' OR CHECK_NO LIKE '%7%'". The text is kept in
        /// the _sbQuery field and also returned. When no control is filled, the result is the bare
        /// prefix ending in WHERE.
        /// </summary>
        private string BuildQuery()
        {
            try
            {
                // Set once any condition has been appended, so that the following sections know to
                // emit a connector first.
                bool gailsBoolean = false;
                _sbQuery = new StringBuilder("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE");
                string fieldUsed = "";

                if (textBoxSearchRouteID.Text.Trim() != "")
                {
                    _sbQuery.Append(" ROUTE_ID LIKE '%" + EscapeSqlValue(textBoxSearchRouteID.Text.Trim()) + "%'");
                    gailsBoolean = true;
                    fieldUsed = "ROUTE_ID";
                }

                if (!dateTimePickerAdvSearchDate.IsNullDate)
                {
                    if (gailsBoolean)
                    { _sbQuery.Append(GetAndOrValue(fieldUsed)); }

                    DateTime dt;
                    // The date text is taken from entry 5 of the culture's GetDateTimeFormats list
                    // and handed to to_date with a 'YYYY-MM-DD' mask. That entry must therefore
                    // produce the year-month-day layout.
                    if (DateTime.TryParse(dateTimePickerAdvSearchDate.Value.ToString(), out dt))
                    {
                        string[] d1 = dt.GetDateTimeFormats();
                        // With both pickers set, the range is inclusive at both ends through
                        // BETWEEN; with only the first set, a single date is matched.
                        if (!dateTimePickerAdvMaxSearchDate.IsNullDate)
                        {
                            DateTime dt2;
                            if (DateTime.TryParse(dateTimePickerAdvMaxSearchDate.Value.ToString(), out dt2))
                            {
                                string[] d2 = dt2.GetDateTimeFormats();
                                _sbQuery.Append(" CHECK_DATE BETWEEN to_date('" + d1[5] + "','YYYY-MM-DD') AND to_date('" + d2[5] + "','YYYY-MM-DD')");
                            }
                            else
                            {
                                // If the maximum date cannot be parsed, only a message is shown
                                // and no date condition is appended.
                                MessageBox.Show("Invalid date " + dateTimePickerAdvMaxSearchDate.Value.ToString());
                            }
                        }
                        else
                        {
                            _sbQuery.Append(" CHECK_DATE LIKE to_date('" + d1[5] + "','YYYY-MM-DD')");
                        }
                        gailsBoolean = true;
                        fieldUsed = "CHECK_DATE";
                    }
                    else
                    { MessageBox.Show("Invalid date " + dateTimePickerAdvSearchDate.Value.ToString()); }
                }

                if (textBoxSearchCheckNum.Text.Trim() != "")
                {
                    if (gailsBoolean)
                    { _sbQuery.Append(GetAndOrValue(fieldUsed)); }

                    _sbQuery.Append(" CHECK_NO LIKE '%" + EscapeSqlValue(textBoxSearchCheckNum.Text) + "%'");
                    gailsBoolean = true;
                    fieldUsed = "CHECK_NO";
                }

                if (listBoxCheckStatus.SelectedItems.Count > 0)
                {
                    string statusOrTheseVal = "";
                    if (gailsBoolean)
                    { _sbQuery.Append(GetAndOrValue(fieldUsed)); }

                    // A single status is appended bare. Two or more are joined with OR and wrapped
                    // in parentheses below, so the whole OR chain stays one unit next to the
                    // AND/OR connectors on either side.
                    if (listBoxCheckStatus.SelectedItems.Count == 1)
                    {
                        _sbQuery.Append(" CHECK_STATUS LIKE '%" + EscapeSqlValue(listBoxCheckStatus.SelectedItem.ToString()) + "%'");
                    }
                    else if (listBoxCheckStatus.SelectedItems.Count > 1)
                    {
                        int j = 0;
                        foreach (object o in listBoxCheckStatus.SelectedItems)
                        {
                            if (j > 0)
                            {
                                statusOrTheseVal += " OR ";
                            }
                            statusOrTheseVal += " CHECK_STATUS LIKE '%" + EscapeSqlValue(o.ToString()) + "%'";
                            j++;
                        }
                    }
                    if (listBoxCheckStatus.SelectedItems.Count > 1)
                    { _sbQuery.Append(" (" + statusOrTheseVal + ")"); }
                    gailsBoolean = true;
                    fieldUsed = "CHECK_STATUS";
                }

                if (listBoxAgents.SelectedItems.Count > 0)
                {
                    string agentOrTheseVal = "";
                    if (gailsBoolean)
                    { _sbQuery.Append(GetAndOrValue(fieldUsed)); }

                    if (listBoxAgents.SelectedItems.Count == 1)
                    {
                        // With one agent selected, SelectedValue supplies the id. With several,
                        // each selected item is a DataRowView, and its ValueMember column supplies
                        // the id of that row.
                        _sbQuery.Append(" AGENT_ID LIKE '%" + EscapeSqlValue(listBoxAgents.SelectedValue.ToString()) + "%'");
                    }
                    else { if (listBoxAgents.SelectedItems.Count > 1) { int j = 0; foreach (object o in listBoxAgents.SelectedItems) { if (j > 0) { agentOrTheseVal += " OR "; } agentOrTheseVal += " AGENT_ID LIKE '%" + EscapeSqlValue(((DataRowView)o)[listBoxAgents.ValueMember].ToString()) + "%'"; j++; } } }
                    if (listBoxAgents.SelectedItems.Count > 1) { _sbQuery.Append(" (" + agentOrTheseVal + ")"); }
                    gailsBoolean = true;
                    fieldUsed = "AGENT_ID";
                }

                // Uses every item in the supplier list, not only the selected ones, and joins them
                // like the status section. Indexes that are already in _alSupplierItems are
                // skipped, and each index that is used is recorded, so within one search a list
                // position contributes at most once.
                if (listBoxSuppliers.Items.Count > 0)
                {
                    string suppliesOrTheseVal = "";
                    if (gailsBoolean)
                    { _sbQuery.Append(GetAndOrValue(fieldUsed)); }

                    int j = 0;
                    if (listBoxSuppliers.Items.Count == 1)
                    {
                        // A single supplier is appended only if the same condition text is not
                        // already in the query.
                        if (!_sbQuery.ToString().Contains(" SUPPLIER_CODE LIKE '%" + EscapeSqlValue(listBoxSuppliers.Items[0].ToString()) + "%'"))
                        {
                            _sbQuery.Append(" SUPPLIER_CODE LIKE '%" + EscapeSqlValue(listBoxSuppliers.Items[0].ToString()) + "%'");
                            _alSupplierItems.Add(0);
                        }
                    }
                    else if (listBoxSuppliers.Items.Count > 1)
                    {
                        foreach (object o in listBoxSuppliers.Items)
                        {
                            if (!_alSupplierItems.Contains(j))
                            {
                                if (suppliesOrTheseVal != "")
                                { suppliesOrTheseVal += " OR "; }
                                suppliesOrTheseVal += " SUPPLIER_CODE LIKE '%" + EscapeSqlValue(o.ToString()) + "%'";
                                _alSupplierItems.Add(j);
                            }
                            j++;
                        }
                    }
                    // The parenthesized group is emitted only when at least one supplier term was
                    // produced.
                    if (listBoxSuppliers.Items.Count > 1 && suppliesOrTheseVal != "")
                    { _sbQuery.Append(" (" + suppliesOrTheseVal + ")"); }
                    gailsBoolean = true;
                    fieldUsed = "SUPPLIER_CODE";
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc);
                MessageBox.Show(exc.Message);
            }
            return _sbQuery.ToString();
        }
        /// <summary>
        /// Turns the combo text into " AND" or " OR", ignoring case and surrounding spaces, so "or
        /// " gives " OR". A null, blank or any other text gives an empty string.
        /// </summary>
        private string AndOrKeyword(string text)
        {
            string op = (text ?? "").Trim();
            if (string.Equals(op, "AND", StringComparison.OrdinalIgnoreCase) || string.Equals(op, "OR", StringComparison.OrdinalIgnoreCase))
            { return " " + op.ToUpperInvariant(); }
            return "";
        }
        /// <summary>
        /// Maps the name of the section that was used last to the AND/OR combo of that section.
        /// "DOCS", SUPPLIER_CODE and unknown names give an empty string. Supplier is the last
        /// section, so its connector is never needed.
        /// </summary>
        private string GetAndOrValue(string FieldName)
        {
            string val = "";
            try
            {
                switch (FieldName)
                {
                    case "DOCS":
                        break;
                    case "ROUTE_ID":
                        val = AndOrKeyword(dropDownListAndORRouteID.Text);
                        break;
                    case "CHECK_DATE":
                        val = AndOrKeyword(dropDownListAndOrCheckDate.Text);
                        break;
                    case "CHECK_NO":
                        val = AndOrKeyword(dropDownListAndOrCheckNum.Text);
                        break;
                    case "CHECK_STATUS":
                        val = AndOrKeyword(dropDownListAndOrCheckStatus.Text);
                        break;
                    case "AGENT_ID":
                        val = AndOrKeyword(dropDownListAndOrAgent.Text);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return val;
        }
        /// <summary>
        /// Starts a search with an empty supplier-index list. BuildQuery skips indexes that are
        /// already recorded, so without this reset a second search would drop every supplier that
        /// the previous search had used. The record count from RunSearch is shown whether or not
        /// the search succeeded; on failure it is 0.
        /// </summary>
        private void Search()
        {
            _alSupplierItems = new ArrayList();

            sSQL = "";
            Cursor = Cursors.WaitCursor;
            int searchCount = RunSearch();
            labelRecordCount.Text = searchCount + " records found.";
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Makes the remittance panel read-only. It walks the panel's children, the children of
        /// each GroupBox, and the children of GroupBoxes nested one level deeper. Deeper levels are
        /// not visited. Types are matched by their exact runtime type name, so a subclass of a
        /// listed control is left alone. Top-level children also cover CheckBox but not
        /// DateTimePickerAdv or CurrencyTextBox; the nested levels cover those two but not
        /// CheckBox.
        /// </summary>
        private void MakeControlsReadOnly()
        {
            foreach (System.Windows.Forms.Control c in panelCheckRemitt.Controls)
            {
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        TextBox tB = (TextBox)c; //System.Windows.Forms. TextBox
                        tB.ReadOnly = true;
                        tB.BackColor = SystemColors.Control;
                        tB.ForeColor = SystemColors.WindowText;
                        break;
                    // A ComboBox cannot be set read-only, so it is disabled instead.
                    case "System.Windows.Forms.ComboBox": { c.ForeColor = Color.White; c.Enabled = false; break; }
                    case "System.Windows.Forms.ListBox":
                    case "System.Windows.Forms.RadioButton":
                    case "System.Windows.Forms.CheckBox":
                    case "Syncfusion.Windows.Forms.Tools.RadioButtonAdv":
                        c.Enabled = false;
                        break;
                    case "System.Windows.Forms.GroupBox":
                        foreach (System.Windows.Forms.Control ctl in c.Controls)
                        {
                            switch (ctl.GetType().ToString())
                            {
                                case "System.Windows.Forms.TextBox":
                                    TextBox tB2 = (TextBox)ctl; //System.Windows.Forms. TextBox
                                    tB2.ReadOnly = true;
                                    tB2.BackColor = SystemColors.Control;
                                    tB2.ForeColor = SystemColors.WindowText;
                                    break;
                                case "System.Windows.Forms.ComboBox": 
                                    { ctl.ForeColor = Color.White; ctl.Enabled = false; break; }
                                case "System.Windows.Forms.ListBox":
                                case "System.Windows.Forms.RadioButton":
                                case "Syncfusion.Windows.Forms.Tools.RadioButtonAdv":
                                    ctl.Enabled = false;
                                    break;
                                case "Syncfusion.Windows.Forms.Tools.DateTimePickerAdv":
                                    Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dtp = (DateTimePickerAdv)ctl;
                                    dtp.ReadOnly = true;
                                    ctl.Enabled = false;
                                    break;
                                case "Syncfusion.Windows.Forms.Tools.CurrencyTextBox":
                                    CurrencyTextBox cm = (CurrencyTextBox)ctl;
                                    cm.ReadOnly = true;
                                    cm.ReadOnlyBackColor = Color.Tan;
                                    cm.ForeColor = SystemColors.WindowText;
                                    break;
                                case "System.Windows.Forms.GroupBox":
                                    foreach (System.Windows.Forms.Control c2 in ctl.Controls)
                                    {
                                        switch (c2.GetType().ToString())
                                        {
                                            case "System.Windows.Forms.TextBox":
                                                TextBox tB3 = (TextBox)c2; //System.Windows.Forms. TextBox
                                                tB3.ReadOnly = true;
                                                tB3.BackColor = SystemColors.Control;
                                                tB3.ForeColor = SystemColors.WindowText;
                                                break;
                                            case "System.Windows.Forms.ComboBox": { c2.ForeColor = Color.White; c2.Enabled = false; break; }
                                            case "System.Windows.Forms.ListBox":
                                            case "System.Windows.Forms.RadioButton":
                                            case "Syncfusion.Windows.Forms.Tools.RadioButtonAdv":
                                                c2.Enabled = false;
                                                break;
                                            case "Syncfusion.Windows.Forms.Tools.CurrencyTextBox":
                                                CurrencyTextBox cm2 = (CurrencyTextBox)c2;
                                                cm2.ReadOnly = true;
                                                cm2.ReadOnlyBackColor = Color.Tan;
                                                cm2.ForeColor = SystemColors.WindowText;
                                                break;
                                            case "Syncfusion.Windows.Forms.Tools.DateTimePickerAdv":
                                                Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dtp2 = (DateTimePickerAdv)c2;
                                                dtp2.ReadOnly = true;
                                                c2.Enabled = false;
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;

                } //switch
            } //foreach

            buttonSearchVendor.Enabled = false;
            buttonAddDocType.Enabled = false;
            buttonAddGLCode.Enabled = false;
            buttonAddPaymentType.Enabled = false;
            buttonAddPendingDocs.Enabled = false;
            buttonProjSearch.Enabled = false;
            buttonSearchWO.Enabled = false;

            // These run after the loop on purpose: notes and the approve/reject choice must stay
            // editable for the approver, even though the walk above may have locked them.
            textBoxNotes.ReadOnly = false;
            textBoxNotes.BackColor = SystemColors.Window;
            radioButtonApprove.Enabled = true;
            radioButtonReject.Enabled = true;

            textBoxAmount.EnforceMinMaxDuringValidating = false;
        }
        /// <summary>
        /// Clears every search control and puts each AND/OR combo back on its first item. The
        /// supplier list has its items removed rather than only deselected, because BuildQuery uses
        /// all of its items.
        /// </summary>
        private void ClearSearchValues()
        {
            dateTimePickerAdvSearchDate.ResetText();
            textBoxSearchCheckNum.Text = "";
            dateTimePickerAdvMaxSearchDate.ResetText();
            textBoxSearchRouteID.Text = "";
            textBoxSearchSupplier.Text = "";

            listBoxAgents.ClearSelected();
            listBoxCheckStatus.ClearSelected();
            // BuildQuery treats every item in this list as a criterion, so the items are removed
            // rather than just deselected.
            listBoxSuppliers.Items.Clear();

            dropDownListAndOrAgent.SelectedIndex = 0;
            dropDownListAndOrCheckDate.SelectedIndex = 0;
            dropDownListAndOrCheckNum.SelectedIndex = 0;
            dropDownListAndOrCheckStatus.SelectedIndex = 0;
            dropDownListAndORRouteID.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the query and fills the "SearchResults" table with it, returning the number of
        /// rows loaded. It returns 0 when no criterion was given or the query fails. BuildQuery
        /// replaces _sbQuery itself, and this method reads the field, not BuildQuery's return
        /// value.
        /// </summary>
        private int RunSearch()
        {
            int recordCount = 0;
            _sbQuery = new StringBuilder("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE");
            BuildQuery();
            // If the text is still the bare prefix, no condition was added and the query is not
            // run.
            if (_sbQuery.ToString() != "SELECT * FROM CHK_REG_APPLICATION_DATA WHERE" && _sbQuery.ToString() != "")
            {
                try
                {
                    bool gailsBoolean = true;
                    sSQL = _sbQuery.ToString();
                    if (sSQL != "")
                    {
                        // The query text goes to the Database class, and the rows are read through
                        // its _dataAdapterGeneric.
                        _db = new Database(sSQL);
                        try
                        {
                            // The table is cleared first so that Fill's returned count and the
                            // grid show only this search's rows.
                            if (_dataSet.Tables.Contains("SearchResults"))
                            { _dataSet.Tables["SearchResults"].Clear(); }
                            recordCount = _db._dataAdapterGeneric.Fill(_dataSet, "SearchResults");


                        }
                        catch
                        {
                            // A failed query logs the SQL text itself as the exception message, so
                            // the log records exactly what was sent.
                            gailsBoolean = false;
                            MessageBox.Show("Your search query failed. \n  Check your SQL and try again.");
                            Exception myError = new Exception(sSQL);
                            ErrorHandler.LogError(myError);
                        }
                        if (gailsBoolean)
                        {
                            if (recordCount > 0)
                            {
                                // The grid is bound to the table, and the supplier columns are
                                // relabeled as Payee and Payee ID in the grid only; the column
                                // names in the table stay the same.
                                gridDataBoundGridSearchResults.DataSource = _dataSet.Tables["SearchResults"];
                                gridDataBoundGridSearchResults.Binder.InternalColumns["SUPPLIER_NAME"].HeaderText = "Payee";
                                gridDataBoundGridSearchResults.Binder.InternalColumns["SUPPLIER_CODE"].HeaderText = "Payee ID";
                                gridDataBoundGridSearchResults.Refresh();
                            }
                            else
                            {
                                MessageBox.Show("No records found");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("There is no valid query to run.");
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(ex);
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("There is no valid query to run.");
            }
            return recordCount;
        }
        private void dateTimePickerAdvSearchDate_ValueChanged(object sender, EventArgs e)
        {

        }
        private void linkLabelClearAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearSearchValues();
        }
        /// <summary>
        /// Appends the trimmed supplier code to the search list and empties the entry box. Blank
        /// input is ignored, and duplicates are not checked, so repeating a code repeats its OR
        /// term.
        /// </summary>
        private void buttonAddSupplierID_Click(object sender, EventArgs e)
        {
            // Every supplier in the list goes into the search.
            if (textBoxSearchSupplier.Text.Trim() != "")
            {
                listBoxSuppliers.Items.Add(textBoxSearchSupplier.Text.Trim());
                textBoxSearchSupplier.Text = "";
            }
        }
        /// <summary>
        /// Shows the approval of the route ID on labelApprovalStatus and returns whether any
        /// approval with a date exists. Rows are sorted by APPROVAL_DATE ascending and only the
        /// first is read, so the earliest approval is the one shown. When one exists, Submit is
        /// disabled; otherwise the label is hidden and Submit is enabled. Errors are shown and
        /// logged, and the method then returns the flag as set so far.
        /// </summary>
        private bool ApprovelStatusOps(string ID)
        {
            bool hasRecords = false;
            try
            {
                string sql = "SELECT * FROM CHK_REG_APPROVAL WHERE APPROVAL_DATE IS NOT NULL AND ROUTE_ID = :ROUTE_ID ORDER BY APPROVAL_DATE";
                using (OracleCommand com = new OracleCommand(sql, oracleConnection1))
                {
                    // A null id is sent as DBNull, so the comparison with ROUTE_ID matches no
                    // rows.
                    com.Parameters.AddWithValue("ROUTE_ID", (object)ID ?? DBNull.Value);
                    if (oracleConnection1.State == ConnectionState.Closed)
                    { oracleConnection1.Open(); }
                    // CloseConnection closes oracleConnection1 when the reader is closed,
                    // including a connection that was already open before this call.
                    OracleDataReader reader = com.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        labelApprovalStatus.Visible = true;
                        reader.Read();
                        //Row0 = ROUTE_ID, Row1=APPROVED_BY, Row2=APPROVING_USER_ID,
                        //Row4=APPROVED_STATUS , Row5=APPROVAL_DATE,	Row6 APPROVER_NAME
                        string approvedByID = reader.GetOracleValue(2).ToString();
                        string approvedBY = reader.GetOracleValue(1).ToString();
                        string approvalDate = reader.GetOracleValue(5).ToString();
                        string approvedStatus = reader.GetOracleValue(4).ToString();

                        hasRecords = true;

                        // A missing column value reads back as the text "null" in any case. Both
                        // ids present and equal ignoring case show the name once ("X by A On d").
                        // Different ids show both ("X by A B On d"). If only one is present, that
                        // one is used; if neither is, the approver is shown as unknown.
                        if ((approvedBY.ToLower() != "null") && (approvedByID.ToLower() != "null"))
                        {
                            if (approvedBY.ToLower() == approvedByID.ToLower())
                            { labelApprovalStatus.Text = approvedStatus + " by " + approvedBY + " On " + approvalDate; }
                            else
                            { labelApprovalStatus.Text = approvedStatus + " by " + approvedBY + " " + approvedByID + " On " + approvalDate; }
                        }
                        else
                        {
                            if (approvedBY.ToLower() != "null")
                            { labelApprovalStatus.Text = approvedStatus + " by " + approvedBY + " On " + approvalDate; }
                            else
                            {
                                if (approvedByID.ToLower() != "null")
                                { labelApprovalStatus.Text = approvedStatus + " by " + approvedByID + " On " + approvalDate; }
                                else
                                { labelApprovalStatus.Text = approvedStatus + " by unknown approver On " + approvalDate; }
                            }
                        }
                        toolStripButtonSubmit.Enabled = false;
                    }
                    else
                    {
                        labelApprovalStatus.Visible = false;
                        toolStripButtonSubmit.Enabled = true;
                    }
                    reader.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                ErrorHandler.LogError(e);
            }
            return hasRecords;
        }
    }
}
