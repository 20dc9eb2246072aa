/*
 * Holds the main check register form's event handlers and UpdateDataset, which copies the
 * on-screen record into the one row of CHK_REG_APPLICATION_DATA in _dataSet. A record is opened
 * through CommonProperties.Route_ID: a click in the approval grid or a one-row quick search sets
 * it and then calls OpenCheckRecord. The flags _b1stLoad, _bNotesEntered, IsNewBlankRecord and
 * IsSaved link the notes box to the close prompt. Typing notes clears IsSaved, and FormClosing
 * asks to save only while a record is unsaved. The reports combo builds a fresh report DataSet on
 * each selection and sizes the grid's columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Resources;
using System.Reflection;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace CheckReg_Windows
{
    public partial class formCheckReg : Form
    {
        /// <summary>
        /// Only index 0 is handled. Any other selection shows the wait cursor, restores it and
        /// leaves the grid as it was.
        /// </summary>
        private void comboBoxReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numberOfColumns = 0;
            this.Cursor = Cursors.WaitCursor;
            switch (comboBoxReports.SelectedIndex)
            {
                case 0: // Pending Support Docs
                    // A new DataSet is made on every selection, so choosing the report again
                    // re-runs the query instead of adding rows to an old table.
                    _dataSetReports = new DataSet();
                    // Selects rows with no support-docs date, sorted by agent and then by check
                    // date.
                    Database database = new Database("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE SUPPORT_DOCS_DATE IS null ORDER BY AGENT_NAME, CHECK_DATE");
                    database._dataAdapterGeneric.Fill(_dataSetReports, "pendingdocs");
                    gridDataBoundGridReports.DataSource = _dataSetReports.Tables["pendingdocs"];
                    numberOfColumns = _dataSetReports.Tables["pendingdocs"].Columns.Count;
                    // Turned off so the fixed widths set in the loop below are not replaced by
                    // fitted ones.
                    gridDataBoundGridReports.AllowResizeToFit = false;
                    // Grid column indexes run from 1 to the table's column count, and column 0 is
                    // not touched. Example: a 36-column table sets columns 1 through 36, with 34
                    // at 250, 35 at 180 and every unlisted column at 120, while the cases for 40
                    // and above are never reached.
                    for (int i = 1; i <= numberOfColumns; i++)
                    {
                        switch (i)
                        {
                            // This case renames internal column 2 and, unlike the others, sets no
                            // width, so ColWidths[2] keeps whatever it had.
                            case 2:
                                gridDataBoundGridReports.Binder.InternalColumns[2].HeaderText = "Payee";
                                break;
                            case 3:
                                gridDataBoundGridReports.Model.ColWidths[i] = 200;
                                gridDataBoundGridReports.Binder.InternalColumns[1].HeaderText = "Payee ID";
                                break;
                            case 5:
                                gridDataBoundGridReports.Model.ColWidths[i] = 300;
                                break;
                            case 7:
                                gridDataBoundGridReports.Model.ColWidths[i] = 200;
                                break;
                            case 26:
                                gridDataBoundGridReports.Model.ColWidths[i] = 300;
                                break;
                            case 16:
                                gridDataBoundGridReports.Model.ColWidths[i] = 180;
                                break;
                            case 34:
                                gridDataBoundGridReports.Model.ColWidths[i] = 250;
                                break;
                            case 35:
                                gridDataBoundGridReports.Model.ColWidths[i] = 180;
                                break;
                            case 40:
                                gridDataBoundGridReports.Model.ColWidths[i] = 180;
                                break;
                            case 41:
                                gridDataBoundGridReports.Model.ColWidths[i] = 180;
                                break;
                            case 45:
                                gridDataBoundGridReports.Model.ColWidths[i] = 200;
                                break;
                            case 50:
                                gridDataBoundGridReports.Model.ColWidths[i] = 200;
                                break;
                            case 55:
                                gridDataBoundGridReports.Model.ColWidths[i] = 180;
                                break;
                            default:
                                gridDataBoundGridReports.Model.ColWidths[i] = 120;
                                break;
                        }
                    }
                    break;
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Row 0 is the header row, so a click there or on any index below 1 does nothing.
        /// </summary>
        private void gridDataBoundGridApproval_CellClick(object sender, GridCellClickEventArgs e)
        {
            try
            {
                if (e.RowIndex > 0)
                {
                    // This is set before OpenCheckRecord so that changes to the notes box while
                    // the record loads skip the branch in textBoxNotes_TextChanged that clears
                    // IsSaved and enables Submit.
                    _b1stLoad = true;

                    // The first row in the grid is the headers row so we have to subtract one
                    // to get the actual row in the dataset.
                    DataRow dr = Database._dataSetGeneric.Tables["pending"].Rows[e.RowIndex - 1];
                    // The row is read from Database._dataSetGeneric table "pending" at the clicked
                    // position. int.Parse throws on an empty or non-numeric ROUTE_ID, which lands
                    // in the catch below without opening anything.
                    CommonProperties.Route_ID = int.Parse(dr["ROUTE_ID"].ToString());
                    _bIsApproving = true;

                    OpenCheckRecord();
                    // The view switches to the second tab only after the record is open.
                    tabControlMain.SelectedIndex = 1;
                }
            }
            catch (Exception gridCellClickExcep)
            {
                ErrorHandler.LogError(gridCellClickExcep);
                MessageBox.Show(gridCellClickExcep.Message);
            }

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            Process[] ProcessArray = Process.GetProcessesByName("CheckReg_Windows.exe");
            foreach (Process p in ProcessArray) { p.Kill(); }
        }

        /// <summary>
        /// Up to two prompts can appear: one for the register record and, when _bIsAP is set, one
        /// for AP changes. Non-approvers are asked whenever an existing record is unsaved, and
        /// approvers only when they have also typed notes. Answering No closes the form without
        /// saving.
        /// </summary>
        private void formCheckReg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CommonProperties.IsApprover)
            {
                // A new blank record that was never touched has nothing to save, so no prompt
                // appears.
                if (!CommonProperties.IsNewBlankRecord && !CommonProperties.IsSaved)
                {
                    DialogResult dr = MessageBox.Show("Do you wish to save changes?", "Unsaved Changes", MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
                    {
                        // A failed save keeps the form open with the record on it, and a later
                        // close asks again.
                        if (Save()) CommonProperties.IsSaved = true;
                        else { MessageBox.Show("Save failed. Do to: " + CommonProperties.SaveError); e.Cancel = true; }
                    }
                }
            }
            else //approval is happening
            {
                if (_bNotesEntered && !CommonProperties.IsNewBlankRecord && !CommonProperties.IsSaved)
                {
                    DialogResult dr = MessageBox.Show("Do you wish to save changes?", "Unsaved Changes", MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
                    {
                        if (Save()) CommonProperties.IsSaved = true;
                        else { MessageBox.Show("Save failed. Do to: " + CommonProperties.SaveError); e.Cancel = true; }
                    }
                }
            }

            // This check runs even when a failed save above has set e.Cancel, so AP changes can be
            // saved while the form stays open.
            if (_bIsAP)
            {
                // APHasChanges holds two flags, and either one being set brings up the prompt.
                if (CommonProperties.APHasChanges[0] || CommonProperties.APHasChanges[1])
                {
                    DialogResult dr = MessageBox.Show("Do you wish to save changes?", "Unsaved Changes", MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
                    {
                        // The flags are cleared only after UpdateAPChanges returns. If it throws,
                        // they stay set and the exception leaves this handler.
                        UpdateAPChanges();
                        CommonProperties.APHasChanges[0] = false;
                        CommonProperties.APHasChanges[1] = false;
                    }
                }
            }
        }

        private void TouchLastFocusedControl()
        {
            foreach (Control ctrlFormArea in Form.ActiveForm.Controls)
            {
                bool bFocusFound = false;
                foreach (Control ctrl in ctrlFormArea.Controls)
                {
                    if (ctrl.Focused)
                    {
                        bFocusFound = true;
                    }
                    if (bFocusFound)
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the editable controls into row 0 of CHK_REG_APPLICATION_DATA; only that row is
        /// written. Most text boxes are copied as they are, so an empty box writes an empty string.
        /// The date pickers write DBNull when they hold no value. The amount, agent id, state, the
        /// three 1099 amounts and the 1099 radio pair leave their columns unchanged when their
        /// control has no value.
        /// </summary>
        private void UpdateDataset()
        {
            try
            {
                if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
                {
                    this.Activate();
                    // Assignments from here to EndEdit are held as one pending edit on the row and
                    // applied together.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0].BeginEdit();

                    // Submitting forces "Issued" and resets INVOICE_CREATED and BANK_REPORT_FLAG
                    // to "0". Otherwise an "Issued" record keeps its status, and any other status,
                    // empty included, becomes "Pending".
                    if (_bIsSubmitting)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_STATUS"] = "Issued";
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["INVOICE_CREATED"] = "0";
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["BANK_REPORT_FLAG"] = "0";
                    }
                    else if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_STATUS"].ToString() != "Issued")
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_STATUS"] = "Pending";

                    // ROUTE_ID takes the value stored when the record was opened, by the grid
                    // click or the quick search.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ROUTE_ID"] = CommonProperties.Route_ID;

                    //NumberTextBox
                    if (this.textBox1099LeaseRent.BindableValue != null)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MISC_RENTALS_1099"] = this.textBox1099LeaseRent.BindableValue.ToString();
                    }

                    // Each dropdown below uses this fallback chain: Text if it is non-empty; else
                    // SelectedValue if it is not null, written only when its string is non-empty;
                    // else SelectedText; else the item at SelectedIndex. When every step is empty
                    // or the index is -1, the column keeps its old value. Example: empty Text with
                    // a SelectedValue of "" writes nothing, because a non-null SelectedValue ends
                    // the chain before SelectedText is tried.
                    if (dropDownListTaxStatus.Text != "")
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = dropDownListTaxStatus.Text;
                    }
                    else
                    {
                        if (dropDownListTaxStatus.SelectedValue != null)
                        {
                            if (dropDownListTaxStatus.SelectedValue.ToString() != "")
                            {
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = dropDownListTaxStatus.SelectedValue.ToString();
                            }
                        }
                        else if (dropDownListTaxStatus.SelectedText != "")
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = dropDownListTaxStatus.SelectedText;
                        }
                        else
                        {
                            int iIndex = dropDownListTaxStatus.SelectedIndex;
                            if (iIndex != -1)
                            {
                                string item = dropDownListTaxStatus.Items[iIndex].ToString();
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = item;
                            }
                        }
                    }

                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPORT_DOCS"] = textBoxDocsPending.Text;

                    if (dropDownListCheckAuthType.Text != "")
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_AUTHORIZATION_TYPE"] = dropDownListCheckAuthType.Text;
                    }
                    else
                    {
                        if (dropDownListCheckAuthType.SelectedValue != null)
                        {
                            if (dropDownListCheckAuthType.SelectedValue.ToString() != "")
                            {
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_AUTHORIZATION_TYPE"] = dropDownListCheckAuthType.SelectedValue.ToString();
                            }
                        }
                        else if (dropDownListCheckAuthType.SelectedText != "")
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_AUTHORIZATION_TYPE"] = dropDownListCheckAuthType.SelectedText;
                        }
                        else
                        {
                            int iIndex = dropDownListCheckAuthType.SelectedIndex;
                            if (iIndex != -1)
                            {
                                string item = dropDownListCheckAuthType.Items[iIndex].ToString();
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_AUTHORIZATION_TYPE"] = item;
                            }
                        }
                    }
                    //DateTimePickerAdv
                    if (this.dateTimePickerAdvDocsDate.BindableValue != null)
                    {
                        // A null BindableValue clears the column to DBNull, whereas the number
                        // boxes leave their columns unchanged.
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPORT_DOCS_DATE"] = this.dateTimePickerAdvDocsDate.BindableValue;
                    }
                    else
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPORT_DOCS_DATE"] = DBNull.Value;
                    }

                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMMENTS"] = textBoxNotes.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WO_DESC"] = textBoxWO_Desc.Text;

                    if (comboBoxCompany.Text != "")
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMPANY"] = comboBoxCompany.Text;
                    }
                    else
                    {
                        if (comboBoxCompany.SelectedValue != null)
                        {
                            if (comboBoxCompany.SelectedValue.ToString() != "")
                            {
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMPANY"] = comboBoxCompany.SelectedValue.ToString();
                            }
                        }
                        else if (comboBoxCompany.SelectedText != "")
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMPANY"] = comboBoxCompany.SelectedText;
                        }
                        else
                        {
                            int iIndex = comboBoxCompany.SelectedIndex;
                            if (iIndex != -1)
                            {
                                string item = comboBoxCompany.Items[iIndex].ToString();
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMPANY"] = item;
                            }
                        }
                    }

                    // AGENT_ID is written only when an agent is selected, but AGENT_NAME always
                    // takes the box text. A name typed with no selection therefore changes the
                    // name and keeps the old id.
                    if (dropDownListAgents.SelectedValue != null)
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AGENT_ID"] = dropDownListAgents.SelectedValue.ToString();
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AGENT_NAME"] = dropDownListAgents.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NO"] = textBoxProjectID.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NAME"] = textBoxProjectName.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WORK_ORDER_NO"] = textBoxWorkOrderNum.Text;
                    // PROP_STATE keeps its old value when no state is selected.
                    if (dropDownListPropStates.SelectedValue != null)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_STATE"] = dropDownListPropStates.SelectedValue.ToString();
                    }
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PIPELINE"] = textBoxPipeLine.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ROW_TRACT_LEASE_NO"] = textBoxROWTractLease.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ROW_DOC_TYPE"] = textBoxROWDocType.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_QUARTER"] = textBoxQuarter.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_SECTION"] = textBoxSection.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_TOWNSHIP"] = textBoxTownship.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_RANGE"] = textBoxRangeSurvey.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_COUNTY"] = textBoxCounty.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_DEED"] = textBoxDeedRef.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_VOLUME"] = textBoxVolume.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROP_PAGE"] = textBoxPage.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = textBoxGLCode.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_TYPE"] = textBoxPaymentType.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_FOR"] = textBoxPaymentFor.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["LAND_OTHER"] = textBoxOwnerTenant_OtherDesc.Text;
                    // TAX_OTHER takes the tax status' own description box. For "other", LAND_OTHER
                    // is written again below.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_OTHER"] = textBoxOtherDesc.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CODE"] = textBoxVendorNum.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_NAME"] = textBoxVendorName.Text;
                    // The payee lookups fill the read-only SSN/TIN box, which its binding never reads back.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_ID"] = textBoxTaxID.Text;

                    //DateTimePickerAdv
                    if (this.dateTimePickerAdvCheckDate.BindableValue != null)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_DATE"] = this.dateTimePickerAdvCheckDate.BindableValue;
                    }
                    else
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_DATE"] = DBNull.Value;
                    }

                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["CHECK_NO"] = textBoxCheckNum.Text;
                    // An empty amount box leaves GRAND_TOTAL unchanged. Otherwise the box's
                    // DecimalValue, not its raw text, is written as a string.
                    if (textBoxAmount.Text != "")
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["GRAND_TOTAL"] = textBoxAmount.DecimalValue.ToString();

                    // Non-empty text is written as OWNER_TENANT. "Other", in any letter case, also
                    // copies the owner/tenant description into LAND_OTHER again, the same value
                    // written above.
                    if (dropDownListOwnerTenant.Text != "")
                    {
                        if (dropDownListOwnerTenant.Text.ToLower() == "other")
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = dropDownListOwnerTenant.Text;
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["LAND_OTHER"] = textBoxOwnerTenant_OtherDesc.Text;
                        }
                        else
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = dropDownListOwnerTenant.Text;
                        }
                    }
                    else
                    {
                        // Unlike the other dropdowns, this one never tries SelectedValue.
                        // SelectedText is taken whenever it is not null, even when it is empty.
                        if (dropDownListOwnerTenant.SelectedText != null)
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = dropDownListOwnerTenant.SelectedText;
                        }
                        else
                        {
                            int iIndex = dropDownListOwnerTenant.SelectedIndex;
                            if (iIndex != -1)
                            {
                                string item = dropDownListOwnerTenant.Items[iIndex].ToString();
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = item;
                            }
                        }
                    }

                    if (dropDownListPayMethod.Text != "")
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_METHOD"] = dropDownListPayMethod.Text;
                    }
                    else
                    {
                        if (dropDownListPayMethod.SelectedValue != null)
                        {
                            if (dropDownListPayMethod.SelectedValue.ToString() != "")
                            {
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_METHOD"] = dropDownListPayMethod.SelectedValue.ToString();
                            }
                        }
                        else if (dropDownListPayMethod.SelectedText != "")
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_METHOD"] = dropDownListPayMethod.SelectedText;
                        }
                        else
                        {
                            int iIndex = dropDownListPayMethod.SelectedIndex;
                            if (iIndex != -1)
                            {
                                string item = dropDownListPayMethod.Items[iIndex].ToString();
                                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PAYMENT_METHOD"] = item;
                            }
                        }
                    }

                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["AUTHORIZED_BY"] = textBoxAuthBy.Text;
                    // With neither radio button checked, REPORTABLE_1099 keeps its old value.
                    if (radioButtonAdv1099ReportableNo.Checked)
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"] = "0";
                    else if (radioButtonAdv1099ReportableYes.Checked)
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"] = "1";
                    if (this.textBoxROWPayments.BindableValue != null)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["RIGHT_OF_WAY_PAYMENTS_1099S"] = this.textBoxROWPayments.BindableValue.ToString();
                    }
                    if (this.textBox1099MiscOther.BindableValue != null)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MISC_OTHER_1099"] = this.textBox1099MiscOther.BindableValue.ToString();
                    }

                    // Columns written after EndEdit are assigned one at a time, and each is
                    // applied to the row at once rather than with the batch above.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0].EndEdit();
                    ////vendor information from vendor form
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_STATE"] = textBoxState.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CITY"] = textBoxSupplierCity.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_ZIP_CODE"] = textBoxSuppZip.Text;
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_ADDRESS"] = textBoxAddress.Text;
                    // The flags are inverted: a checked "new vendor" box means the vendor does not
                    // exist yet, so 0 is stored. The address box works the same way.
                    if (checkBoxNewVendor.Checked)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["VENDOR_EXISTS"] = 0;
                    }
                    else
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["VENDOR_EXISTS"] = 1;
                    }
                    if (checkBoxNewAddress.Checked)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ADDRESS_EXISTS"] = 0;
                    }
                    else
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ADDRESS_EXISTS"] = 1;
                    }

                }
                else
                {
                    // An empty table gets this message, and the method returns normally without
                    // throwing.
                    MessageBox.Show("The dataset table CHK_REG_APPLICATION_DATA does not contain any data.");
                }
            }
            catch (Exception excp)
            {
                // The error is logged with context and rethrown, so the caller sees that the copy
                // failed.
                ErrorHandler.LogError(excp, "Error updating dataset.");
                throw excp;
            }
        }

        /// <summary>
        /// Only the Enter key runs a search. A search field must be selected and
        /// BuildQuickSearchCommand must return non-empty SQL; otherwise a message says which one is
        /// missing.
        /// </summary>
        private void textBoxSearchValue_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (dropDownListSearchFields.SelectedIndex > -1)
                    {
                        string newsql = BuildQuickSearchCommand();
                        if (newsql != "")
                        {
                            // A new QuickSearch and new handlers are made for every search, so
                            // handlers are never attached twice to the same object. The one before
                            // is disposed.
                            if (qs != null) qs.Dispose();
                            qs = new QuickSearch();
                            qs.NoRecordsFound += new EventHandler(qs_NoRecordsFound);
                            qs.RecordSelected += new EventHandler(qs_RecordSelected);
                            // The returned row count picks the path: more than one opens the
                            // QuickSearch list, exactly one opens the record directly, and zero
                            // does nothing in this method.
                            int dataSetRows = qs.ExecuteSearch(newsql);
                            if (dataSetRows > 1)
                            {
                                // ShowDialog(this) makes this form the owner and blocks until the
                                // list is closed.
                                qs.ShowDialog(this);
                            }
                            else if (dataSetRows > 0)
                            {
                                try
                                {
                                    // The single match is read from Database._dataSetGeneric table
                                    // 0, not from qs. A ROUTE_ID that does not parse is reported
                                    // by the inner catch, and no record is opened.
                                    string rid = Database._dataSetGeneric.Tables[0].Rows[0]["ROUTE_ID"].ToString();
                                    CommonProperties.Route_ID = int.Parse(rid);
                                    OpenCheckRecord();
                                    MessageBox.Show("1 result loaded.");
                                }
                                catch (Exception excp)
                                {
                                    MessageBox.Show(excp.Message);
                                    ErrorHandler.LogError(excp);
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
                    }

                }
                catch (Exception excp)
                {
                    // This outer catch reports failures in building the SQL or running the search.
                    ErrorHandler.LogError(excp);
                    MessageBox.Show(excp.Message);
                }
            }
        }

        private void textBoxSearchValue_Leave(object sender, EventArgs e)
        {
        }

        private void dateTimePickerAdvDocsDate_OnPopup(object sender, EventArgs e)
        {
            // Each time the popup opens, its calendar is moved to the current date and time,
            // whatever the field held.
            dateTimePickerAdvDocsDate.Calendar.Value = DateTime.Now;
        }

        private void dateTimePickerAdvCheckDate_OnPopup(object sender, EventArgs e)
        {
            dateTimePickerAdvCheckDate.Calendar.Value = DateTime.Now;
        }

        /// <summary>
        /// Runs on every change to the notes text, whether typed or set by code. It writes COMMENTS
        /// straight into row 0 and sets _bNotesEntered, which FormClosing checks for approvers.
        /// </summary>
        private void textBoxNotes_TextChanged(object sender, EventArgs e)
        {

            // When the table is missing or has no rows, nothing is written and the Save button is
            // left as it was.
            if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
            {
                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["COMMENTS"] = textBoxNotes.Text;
                _bNotesEntered = true;
                toolStripButtonSave.Enabled = true;
            }

            // _b1stLoad is set by the approval-grid click before OpenCheckRecord. While it is
            // true, text changes do not clear IsSaved or enable Submit.
            if (!_b1stLoad)
            {
                // First time into the notes box for a new register (this is a new blank register)
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        // The first edit turns a blank record into an unsaved one, so FormClosing
                        // will prompt from then on.
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        this.toolStripButtonSave.Enabled = true; // cleared when saved
                        this.toolStripButtonSubmit.Enabled = true; //cleared when submitted
                    }
                }

                else // existing register being editted
                {
                    CommonProperties.IsSaved = false;
                    this.toolStripButtonSave.Enabled = true;
                    this.toolStripButtonSubmit.Enabled = true;
                }
            }
        }
    }
}
