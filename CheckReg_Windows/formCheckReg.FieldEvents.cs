/*
 * Tracks edits on the check record form: most field handlers do nothing while _b1stLoad is set,
 * and otherwise mark the record unsaved and enable the Save and Submit buttons. A record flagged
 * as new and blank is only treated as edited once _dataSet holds the CHK_REG_APPLICATION_DATA
 * table, and at that point the flag is cleared. A few handlers also copy the control's value into
 * row 0 of that table (GL code, owner/tenant, tax status, the 1099 reportable radio pair) and show
 * or hide an "other" description box. The Save button's EnabledChanged handler keeps the first
 * menu item and CommonProperties.IsSaved in step with the button, so any code that toggles Save
 * also changes the saved state. The remaining handlers add checkbook rows, open pending-document
 * records from the reports grid, reset the search panel, move through vendor addresses and note
 * which grid rows were clicked, converting grid row numbers to table rows by subtracting the
 * header row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Reporting.WinForms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using System.Linq;


namespace CheckReg_Windows
{
    public partial class formCheckReg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Township box handler, and the model for most handlers below: once _b1stLoad is false,
        /// any change marks the record unsaved and enables Save and Submit. A new blank record is
        /// the one exception, because its flag is cleared and the buttons enabled only when
        /// _dataSet exists and holds the CHK_REG_APPLICATION_DATA table. This handler writes
        /// nothing to the dataset itself.
        /// </summary>
        private void textBoxTownship_TextChanged(object sender, EventArgs e)
        {
            // While _b1stLoad is true the whole handler is skipped, so text set during that phase
            // neither flags the record as changed nor enables the buttons.
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    // Both checks must pass before the new-blank flag is cleared; with _dataSet
                    // null or lacking the table, the record stays flagged as new and blank, the
                    // buttons stay as they were, and the next change tries again.
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        // Clearing the flag here sends later changes to the else branch, which
                        // marks the record unsaved without checking the dataset.
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    // IsSaved is set directly because toolStripButtonSave_EnabledChanged only sets
                    // it when Save changes from disabled to enabled; if Save is already enabled no
                    // EnabledChanged event fires.
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Range/survey box: same _b1stLoad guard and new-blank rule as the township handler; only
        /// the saved state and the Save and Submit buttons change.
        /// </summary>
        private void textBoxRangeSurvey_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// County box: same pattern as the township handler, with no write to the dataset.
        /// </summary>
        private void textBoxCounty_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Property state drop-down: SelectedIndexChanged also fires when the selection is cleared
        /// to -1, and that counts as an edit here too; the chosen state is not copied to the
        /// dataset by this handler.
        /// </summary>
        private void dropDownListPropStates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Deed reference box: same guard, new-blank rule and button updates as the township
        /// handler.
        /// </summary>
        private void textBoxDeedRef_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Volume box: same pattern as the township handler.
        /// </summary>
        private void textBoxVolume_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Page box: same pattern as the township handler.
        /// </summary>
        private void textBoxPage_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// GL code box: besides the usual unsaved marking, copies the box text into the
        /// MATL_CODE_COMBO_DISPLAY column of row 0, so that column follows each keystroke.
        /// </summary>
        private void textBoxGLCode_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        // For a new blank record the copy happens only after the table check
                        // passes, so typing before the table exists copies nothing and leaves the
                        // record flagged as blank.
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = textBoxGLCode.Text;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    // For a record that is not new and blank, the copy runs on each change, before
                    // IsSaved and the buttons are updated.
                    _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = textBoxGLCode.Text;
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Payment type box: same pattern as the township handler.
        /// </summary>
        private void textBoxPaymentType_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Payment-for box: same pattern as the township handler.
        /// </summary>
        private void textBoxPaymentFor_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Vendor number box: same pattern as the township handler; its read-only state is managed
        /// separately in textBoxVendorNum_ReadOnlyChanged.
        /// </summary>
        private void textBoxVendorNum_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Vendor name box: same pattern as the township handler; see also
        /// textBoxVendorName_ReadOnlyChanged.
        /// </summary>
        private void textBoxVendorName_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Check date picker: ValueChanged is handled with the same guard and new-blank rule as the
        /// text boxes.
        /// </summary>
        private void dateTimePickerAdvCheckDate_ValueChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Check number box: same pattern as the township handler.
        /// </summary>
        private void textBoxCheckNum_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Amount box: same pattern as the township handler; the text is not parsed or checked
        /// here.
        /// </summary>
        private void textBoxAmount_TextChanged_1(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Address box: same pattern as the township handler.
        /// </summary>
        private void textBoxAddress_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Supplier city box: same pattern as the township handler.
        /// </summary>
        private void textBoxSupplierCity_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// State text box: same pattern as the township handler.
        /// </summary>
        private void textBoxState_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Supplier zip box: same pattern as the township handler.
        /// </summary>
        private void textBoxSuppZip_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Owner/tenant drop-down: marks the record edited like the other fields, writes the choice
        /// to OWNER_TENANT in row 0, and shows the description box only when "Other" is chosen.
        /// </summary>
        private void dropDownListOwnerTenant_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                // x is assigned only in the new-blank branch, which is the only place it is read.
                int x;
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        x = dropDownListOwnerTenant.SelectedIndex;
                        // A cleared selection (-1) would make Items[x] throw, so nothing is
                        // written for it.
                        if (x >= 0)
                        {
                            // For a new blank record the item text is stored, including "Other";
                            // for an existing record only the default case below writes, so
                            // choosing "Other" there leaves OWNER_TENANT as it was.
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = dropDownListOwnerTenant.Items[x].ToString();
                        }

                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }

                // The switch runs in both branches; it compares Text exactly, so only "Other" with
                // that casing shows textBoxOwnerTenant_OtherDesc.
                switch (dropDownListOwnerTenant.Text)
                {
                    case "Other":
                        textBoxOwnerTenant_OtherDesc.Visible = true;
                        break;
                    default:
                        textBoxOwnerTenant_OtherDesc.Visible = false;

                        // The index check keeps a cleared selection, whose Text is not an item,
                        // from being written; a real item's text overwrites OWNER_TENANT here even
                        // if the new-blank branch already wrote it.
                        if (dropDownListOwnerTenant.SelectedIndex >= 0)
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["OWNER_TENANT"] = dropDownListOwnerTenant.Text;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Authorised-by box: same pattern as the township handler.
        /// </summary>
        private void textBoxAuthBy_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 1099 reportable drop-down: same pattern as the township handler, writing nothing to the
        /// REPORTABLE_1099 column, which only the radio pair below sets.
        /// </summary>
        private void dropDownList1099Reportable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// ROW payments box: same pattern as the township handler.
        /// </summary>
        private void textBoxROWPayments_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 1099 misc other box: same pattern as the township handler.
        /// </summary>
        private void textBox1099MiscOther_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 1099 lease/rent box: same pattern as the township handler.
        /// </summary>
        private void textBox1099LeaseRent_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Tax status drop-down: copies the chosen item text into TAX_STATUS of row 0 and shows the
        /// "other" label and description box only for an item whose text, ignoring case, is
        /// "other".
        /// </summary>
        private void dropDownListTaxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                // x is read once here and reused by the else branch and by the switch, which run
                // for both kinds of record.
                int x = dropDownListTaxStatus.SelectedIndex;
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        // y re-reads the same SelectedIndex, so it holds the same value as x.
                        int y = dropDownListTaxStatus.SelectedIndex;
                        if (y >= 0)
                        {
                            _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = dropDownListTaxStatus.Items[y].ToString();
                        }
        
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    // For an existing record a cleared selection (-1) writes nothing and does not
                    // mark the record unsaved, unlike the other fields, which mark it on any
                    // change.
                    if (dropDownListTaxStatus.SelectedIndex >= 0)
                    {
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["TAX_STATUS"] = dropDownListTaxStatus.Items[x].ToString();
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                // An index of -1 maps to the empty string, which falls to the default case and
                // hides both controls; ToLower makes "Other" and "OTHER" both match "other".
                switch (x >= 0 ? dropDownListTaxStatus.Items[x].ToString().ToLower() : string.Empty)
                {
                    case "other":
                        labelOtherDesc.Visible = true;
                        textBoxOtherDesc.Visible = true;
                        break;
                    default:
                        labelOtherDesc.Visible = false;
                        textBoxOtherDesc.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Documents pending box: same pattern as the township handler.
        /// </summary>
        private void textBoxDocsPending_TextChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Documents date picker: same pattern as the check date picker.
        /// </summary>
        private void dateTimePickerAdvDocsDate_ValueChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Check authorisation type drop-down: same pattern as the township handler, with no
        /// dataset write.
        /// </summary>
        private void dropDownListCheckAuthType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Check status drop-down: same pattern as the township handler, with no dataset write.
        /// </summary>
        private void dropDownListCheckStat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (CommonProperties.IsNewBlankRecord)
                {
                    if (_dataSet != null && _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
                    {
                        CommonProperties.IsNewBlankRecord = false;
                        CommonProperties.IsSaved = false;
                        toolStripButtonSave.Enabled = true;
                        toolStripButtonSubmit.Enabled = true;
                    }
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        // Checkbooks Tab

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Adds a blank checkbook row to the top of the CHK_REG_CHECKBOOK_ADMIN table in
            // Database._dataSetCheckbooks; the edited record's Save state is not touched.
            try
            {
                DataRow dataRow = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].NewRow();
                dataRow.BeginEdit();
                // GetNewSQNO("Checkbooks") supplies the sequence number; the user name and current
                // time fill the last-modified columns so the new row already carries them.
                dataRow["SEQUENCE_NO"] = GetNewSQNO("Checkbooks");
                dataRow["LAST_MOD_USER"] = System.Environment.UserName;
                dataRow["LAST_MOD_DATE"] = DateTime.Now;
                dataRow.EndEdit();
                // InsertAt index 0 places the row first rather than last, so it shows at the top
                // of the grid.
                Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].Rows.InsertAt(dataRow, 0);
                // ResetVolatileData discards the grid's cached cell data before Refresh, so the
                // redraw reads the table again and shows the inserted row.
                gridControlCheckbooks.ResetVolatileData();
                gridControlCheckbooks.Refresh();
            }
            catch (Exception ee)
            {
                // Any failure is shown to the user and logged; if it happens before InsertAt, no
                // row is added.
                MessageBox.Show(ee.Message);
                ErrorHandler.LogError(ee);
            }
        }

        /// <summary>
        /// Opens the clicked pending-document record for approval and switches to the record tab.
        /// </summary>
        private void gridDataBoundGridReports_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Grid row 0 is the header, so only data rows are handled; grid row 3, for example,
            // maps to pendingdocs row 2.
            if (e.RowIndex > 0)
            {
                DataRow dataRow = _dataSetReports.Tables["pendingdocs"].Rows[e.RowIndex - 1];
                // int.Parse throws if ROUTE_ID is empty or not numeric, and nothing here catches
                // it.
                CommonProperties.Route_ID = int.Parse(dataRow["ROUTE_ID"].ToString());
                // Route_ID and _bIsApproving are set before OpenCheckRecord, so both are in place
                // during that call.
                _bIsApproving = true;
                OpenCheckRecord();
                tabControlMain.SelectedIndex = 1;
            }
        }




        /// <summary>
        /// Clears every search input and the previous search results.
        /// </summary>
        private void linkLabelReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            textBoxSearchCheckNum.Text = "";
            textBoxSearchRouteID.Text = "";
            textBoxSearchSupplier.Text = "";
            // IsNullDate empties the date pickers instead of setting them to a date.
            dateTimePickerAdvSearchDate.IsNullDate = true;
            dateTimePickerAdvMaxSearchDate.IsNullDate = true;
            // Suppliers lose their items, while the agent and status lists keep their items and
            // only lose their selection.
            listBoxSuppliers.Items.Clear();
            listBoxAgents.ClearSelected();
            // Under Mono clearing moves the agent list to its first item, the blank agent, and selects
            // it; cleared once more, it stays without a selection.
            listBoxAgents.SelectedIndex = -1;
            listBoxCheckStatus.ClearSelected();
            // Clear removes the result rows but keeps the table and its columns; the Contains
            // check avoids a null table before the first search.
            if (_dataSet.Tables.Contains("SearchResults"))
            {
                _dataSet.Tables["SearchResults"].Clear();
            }
        }

        /// <summary>
        /// Yes radio handler: keeps the Yes/No pair opposite, writes the value to REPORTABLE_1099,
        /// and marks the record edited.
        /// </summary>
        private void radioButtonAdv1099ReportableYes_CheckChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                // While _bClearRadios is set, the pairing and the dataset write are skipped, so
                // both buttons can be unchecked together; the record is still marked edited below.
                if (!_bClearRadios)
                {
                    if (radioButtonAdv1099ReportableYes.Checked)
                    {
                        radioButtonAdv1099ReportableNo.Checked = false;
                        // "1" is stored for Yes, as the No handler and the save store it.
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"] = "1";
                    }
                    else if (!radioButtonAdv1099ReportableYes.Checked)
                    {
                        // Unchecking Yes checks No, whose own handler then writes "0".
                        radioButtonAdv1099ReportableNo.Checked = true;
                    }
                }
                // Unlike the field handlers, a new blank record here enables Save but not Submit,
                // with no check on the dataset table.
                if (CommonProperties.IsNewBlankRecord)
                {
                    toolStripButtonSave.Enabled = true;
                    CommonProperties.IsNewBlankRecord = false;
                    CommonProperties.IsSaved = false;
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// No radio handler: the mirror of the Yes handler, writing "0" when No is checked.
        /// </summary>
        private void radioButtonAdv1099ReportableNo_CheckChanged(object sender, EventArgs e)
        {
            if (!_b1stLoad)
            {
                if (!_bClearRadios)
                {
                    if (radioButtonAdv1099ReportableNo.Checked)
                    {
                        radioButtonAdv1099ReportableYes.Checked = false;
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"] = "0";
                    }
                    else if (!radioButtonAdv1099ReportableNo.Checked)
                    {
                        // Unchecking No checks Yes and writes "1", as Yes's own handler does.
                        radioButtonAdv1099ReportableYes.Checked = true;
                        _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["REPORTABLE_1099"] = "1";
                    }
                }
                // Same new-blank handling as the Yes handler: Save is enabled, Submit is not.
                if (CommonProperties.IsNewBlankRecord)
                {
                    toolStripButtonSave.Enabled = true;
                    CommonProperties.IsNewBlankRecord = false;
                    CommonProperties.IsSaved = false;
                }
                else
                {
                    CommonProperties.IsSaved = false;
                    toolStripButtonSave.Enabled = true;
                    toolStripButtonSubmit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// For a non-approver, if the name box is read only, the number box is made editable again;
        /// for example, setting both read only leaves the number editable. Setting ReadOnly to
        /// false raises this event once more, but ReadOnly is already false then, so the handler
        /// makes no further change.
        /// </summary>
        private void textBoxVendorNum_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (!CommonProperties.IsApprover && textBoxVendorName.ReadOnly)
            {
                textBoxVendorNum.ReadOnly = false;
            }
        }

        /// <summary>
        /// The mirror of the rule above: for a non-approver, the name box is made editable again
        /// when the number box is read only.
        /// </summary>
        private void textBoxVendorName_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (!CommonProperties.IsApprover && textBoxVendorNum.ReadOnly)
            {
                textBoxVendorName.ReadOnly = false;
            }
        }

        

        /// <summary>
        /// Ties the first menu item and IsSaved to the Save button: Save enabled means unsaved,
        /// Save disabled means saved.
        /// </summary>
        private void toolStripButtonSave_EnabledChanged(object sender, EventArgs e)
        {
            if (toolStripButtonSave.Enabled)
            {
                // menuStrip1.Items[0] is enabled and disabled together with Save.
                menuStrip1.Items[0].Enabled = true;
                CommonProperties.IsSaved = false;
            }
            else
            {
                menuStrip1.Items[0].Enabled = false;
                CommonProperties.IsSaved = true;
            }

        }

        /// <summary>
        /// Lets Space toggle the Yes button; each toggle runs its CheckChanged handler, which
        /// updates the No button and the dataset.
        /// </summary>
        private void radioButtonAdv1099ReportableYes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)	// 32 = space in key code
            {
                if (radioButtonAdv1099ReportableYes.Checked == true)	// alternates value between on and off
                {
                    radioButtonAdv1099ReportableYes.Checked = false;
                }
                else if (radioButtonAdv1099ReportableYes.Checked == false)
                {
                    radioButtonAdv1099ReportableYes.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same Space toggle for the No button.
        /// </summary>
        private void radioButtonAdv1099ReportableNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)	// 32 = space in key code
            {
                if (radioButtonAdv1099ReportableNo.Checked == true)	// alternates value between on and off
                {
                    radioButtonAdv1099ReportableNo.Checked = false;
                }
                else if (radioButtonAdv1099ReportableNo.Checked == false)
                {
                    radioButtonAdv1099ReportableNo.Checked = true;
                }
            }
        }

        private void radioButtonApprove_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void radioButtonReject_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Moves the addresses binding one record back; CurrencyManager keeps Position within the
        /// list, so on the first address nothing moves.
        /// </summary>
        private void buttonPrevVendorAddress_Click(object sender, EventArgs e)
        {
            BindingContext[_dataSet, "addresses"].Position -= 1;
        }

        /// <summary>
        /// Moves one address forward; on the last address the position stays where it is.
        /// </summary>
        private void buttonNextVendorAddress_Click(object sender, EventArgs e)
        {
            BindingContext[_dataSet, "addresses"].Position += 1;
        }


        /// <summary>
        /// ShowDialog blocks this form until the about box is closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formAbout AboutBox = new formAbout();
            AboutBox.ShowDialog(this);
        }

        private void tabControlAdvAP_SelectedIndexChanging(object sender, SelectedIndexChangingEventArgs args)
        {
        }

        private void gridDataBoundGridVendors_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Subtracting the header row maps grid rows to vendor rows; a click on the header
            // stores -1.
            _iNewVendorRowSelected = e.RowIndex - 1;
        }

        private void cHKREGAPPLICATIONDATABindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void cHKREGAPPLICATIONDATABindingSource_Newvendors_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void gridDataBoundGridVendors_CheckBoxClick(object sender, GridCellClickEventArgs e)
        {
            // A clicked checkbox is reset to 0 when column 2 of its row holds fewer than 5
            // characters; for example, "1234" is reset and "12345" keeps the click.
            if (this.gridDataBoundGridVendors[e.RowIndex, 2].CellValue.ToString().Length < 5)
            {
                this.gridDataBoundGridVendors[e.RowIndex, e.ColIndex].CellValue = 0;
            }
        }

        private void gridControlInvoices_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Stores the clicked invoice row as a table index; a header click stores -1.
            _iInvoiceRowSelected = e.RowIndex - 1;
            // A click in column 1 of a data row enables Save and sets the first APHasChanges flag.
            if (e.ColIndex == 1 && e.RowIndex > 0)
            {
                toolStripButtonSave.Enabled = true;
                CommonProperties.APHasChanges[0] = true;
            }
            // A click on the header row sorts the invoices by the grid's current cell.
            if (e.RowIndex == 0)
            {
                GridCurrentCell currentCell = gridControlInvoices.CurrentCell;
                SortInvoicesGrid(currentCell);
            }
        }








    }
}
