/*
 * Event handlers and helpers for the check register form's tabs. A virtual grid shows new
 * addresses from the shared _dvNewAddresses view and the "addresses" table, and a second handler
 * sorts the agents view when a header is clicked. Other handlers set date pickers to the current
 * time, toggle read-only state on text boxes, enable Save and set change flags in
 * CommonProperties, print the remittance report and reload data on Refresh. Printing exports a
 * local report through a Print object whose PrintPage handler draws the pages. Refresh picks its
 * work by the main tab index, then, on the AP tab, by the AP sub-tab index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
// Syncfusion
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;   // DateTimePickerAdv

// DATABINDING
using System.Data.OracleClient;

// Reports
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using CheckReg_Windows.dataSet_NewVendorsTableAdapters;

namespace CheckReg_Windows
{
  #region public partial class formCheckReg : Form
  public partial class formCheckReg : Form
  {
    #region Addresses Tab
    #region private void gridControlAddresses_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
    /// <summary>
    /// Writes grid edits back to the new-addresses view. Grid rows and columns start at 1, with 0
    /// as the header, so grid cell (3, 2) maps to view row 2, column 1. Only grid columns 1 and 2
    /// are stored. Columns 3 to 7 are marked handled without storing anything, so edits in them
    /// never reach the view. Columns 8 and above are left unhandled, so the grid keeps those values
    /// itself.
    /// </summary>
    private void gridControlAddresses_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
    {
      // Skips the header row and column, and does nothing until the view has been loaded.
      if ( _dvNewAddresses != null && e.RowIndex > 0 && e.ColIndex > 0 )
      {
        switch ( e.ColIndex )
        {
          case 1:
          case 2:
            // Convert.ToString turns a null cell value into an empty string, so the view gets ""
            // rather than null.
            _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
            e.Handled = true;
            break;
          case 3:
          case 4:
          case 5:
          case 6:
          case 7:
            e.Handled = true;
            break;
        } // switch (e.ColIndex)
      } // if ( _dvNewAddresses != null && e.RowIndex > 0 && e.ColIndex > 0 )
    } // private void gridControlAddresses_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
    #endregion private void gridControlAddresses_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
    #region private void gridControlAddresses_QueryRowCount(object sender, GridRowColCountEventArgs e)
    /// <summary>
    /// Takes the virtual grid's row count from the "addresses" table. If no such table exists, the
    /// name indexer returns null and Handled stays false, so the grid keeps its own count.
    /// </summary>
    private void gridControlAddresses_QueryRowCount(object sender, GridRowColCountEventArgs e)
    {
      if ( _dataSet.Tables["addresses"] != null )
      {
        e.Count = _dataSet.Tables["addresses"].Rows.Count;
        e.Handled = true;
      } // if ( _dataSet.Tables["addresses"] != null )
    } // private void gridControlAddresses_QueryRowCount(object sender, GridRowColCountEventArgs e)
    #endregion private void gridControlAddresses_QueryRowCount(object sender, GridRowColCountEventArgs e)
    #region private void gridControlAddresses_CurrentCellChanged(object sender, EventArgs e)
    private void gridControlAddresses_Click(object sender, EventArgs e) {}
    /// <summary>
    /// Any move of the current cell counts as a change, even with no edit: Save is enabled and
    /// change slot 2 is set.
    /// </summary>
    private void gridControlAddresses_CurrentCellChanged(object sender, EventArgs e)
    {
      toolStripButtonSave.Enabled = true;
      CommonProperties.APHasChanges[2] = true;
    }
    #endregion private void gridControlAddresses_CurrentCellChanged(object sender, EventArgs e)
    #region private void checkBoxNewAddress_CheckedChanged(object sender, EventArgs e)
    /// <summary>
    /// Checking the box makes the four address boxes editable and gives them the window background.
    /// Unchecking makes them read-only again but leaves their background as it is.
    /// </summary>
    private void checkBoxNewAddress_CheckedChanged(object sender, EventArgs e)
    {
      if ( checkBoxNewAddress.Checked )
      {
        textBoxAddress.ReadOnly = false;
        textBoxAddress.BackColor = SystemColors.Window;
        textBoxSupplierCity.ReadOnly = false;
        textBoxSupplierCity.BackColor = SystemColors.Window;
        textBoxSuppZip.ReadOnly = false;
        textBoxSuppZip.BackColor = SystemColors.Window;
        textBoxState.ReadOnly = false;
        textBoxState.BackColor = SystemColors.Window;
      }
      else
      {
        textBoxAddress.ReadOnly = true;
        textBoxSupplierCity.ReadOnly = true;
        textBoxSuppZip.ReadOnly = true;
        textBoxState.ReadOnly = true;
      }
    } // checkBoxNewAddress_CheckedChanged(object sender, EventArgs e)
    #endregion private void checkBoxNewAddress_CheckedChanged(object sender, EventArgs e)
    #endregion Addresses Tab

    #region Agents Tab
    private void gridControlAgents_Click(object sender, EventArgs e) {}
    #endregion Agents Tab

    #region Approvals Tab
    private void gridControlApprovers_Click(object sender, EventArgs e) {}
    #endregion Approvals Tab

    #region AP

    #region Vendors and Invoices Panel
    private void gridControlCheckbooks_Click(object sender, EventArgs e) {}
    private void gridControlKeywords_Click(object sender, EventArgs e) {}

    #region New Vendor
    /// <summary>
    /// Checking the box on an empty vendor number puts "NEW" in the box and in SUPPLIER_CODE of row
    /// 0 of CHK_REG_APPLICATION_DATA, so that table must already hold a row. Unchecking clears the
    /// box only if it still reads "NEW", and it does not reset SUPPLIER_CODE in the data row.
    /// </summary>
    private void checkBoxNewVendor_CheckedChanged(object sender, EventArgs e)
    {
      if ( checkBoxNewVendor.Checked ) { if ( textBoxVendorNum.Text == "" ) { textBoxVendorNum.Text = "NEW"; _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CODE"] = "NEW"; } }
      else { if ( textBoxVendorNum.Text == "NEW" ) { textBoxVendorNum.Clear(); } }
    } // private void checkBoxNewVendor_CheckedChanged(object sender, EventArgs e)
    #endregion New Vendor

    #region DateTimePickers

    /// <summary>
    /// Each time the picker gets focus, its drop-down calendar is set to the current date and time.
    /// </summary>
    private void dateTimePickerAdvCheckDate_Enter(object sender, EventArgs e)
    {  dateTimePickerAdvCheckDate.Calendar.Value = System.DateTime.Now;  }

    private void dateTimePickerAdvDocsDate_Enter(object sender, EventArgs e)
    {  dateTimePickerAdvDocsDate.Calendar.Value = System.DateTime.Now;  }

    /// <summary>
    /// Space opens the calendar drop-down from the keyboard. The Docs date picker below does the
    /// same.
    /// </summary>
    private void dateTimePickerAdvCheckDate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if ( e.KeyCode == System.Windows.Forms.Keys.Space )
      {
        this.dateTimePickerAdvCheckDate.DisplayCalendar();
      }
    }
    private void dateTimePickerAdvDocsDate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if ( e.KeyCode == System.Windows.Forms.Keys.Space )
      {
        this.dateTimePickerAdvDocsDate.DisplayCalendar();
      }
    }
    #endregion DateTimePickers

    #endregion Vendors and Invoices Panel

    #region AP Inbox
    private void gridControlCheckbooks_CurrentCellShowingDropDown(object sender, GridCurrentCellShowingDropDownEventArgs e) {}
    private void gridControlCheckbooks_MouseDown(object sender, MouseEventArgs e) {}
    private void gridControlCheckbooks_GridControlMouseDown(object sender, CancelMouseEventArgs e) {}
    #endregion AP Inbox

    #region AP New Vendors
    #region Misc. GridControl Events
    /// <summary>
    /// The description label follows the text box's visibility. For approvers the box becomes
    /// read-only with the control background when it is shown. Nothing here undoes that when the
    /// box is hidden again.
    /// </summary>
    private void textBoxOwnerTenant_OtherDesc_VisibleChanged(object sender, EventArgs e)
    {
      if ( textBoxOwnerTenant_OtherDesc.Visible )
      {
        labelOwnerTennantDesc.Visible = true;
        if ( CommonProperties.IsApprover )
        {
          textBoxOwnerTenant_OtherDesc.ReadOnly = true;
          textBoxOwnerTenant_OtherDesc.BackColor = SystemColors.Control;
        } // if (CommonProperties.IsApprover)
      } // if ( textBoxOwnerTenant_OtherDesc.Visible )
      else
      {
        labelOwnerTennantDesc.Visible = false;
      } // else : if ( textBoxOwnerTenant_OtherDesc.Visible )
    } // private void textBoxOwnerTenant_OtherDesc_VisibleChanged(object sender, EventArgs e)
    /// <summary>
    /// Same rule as the owner/tenant description: the label follows the box, and approvers see the
    /// box read-only.
    /// </summary>
    private void textBoxOtherDesc_VisibleChanged(object sender, EventArgs e)
    {
      if ( textBoxOtherDesc.Visible )
      {
        labelOtherDesc.Visible = true;
        if ( CommonProperties.IsApprover )
        {
          textBoxOtherDesc.ReadOnly = true;
          textBoxOtherDesc.BackColor = SystemColors.Control;
        } // if (CommonProperties.IsApprover)
      } // if ( textBoxOtherDesc.Visible )
      else
      {
        labelOtherDesc.Visible = false;
      } // else : if ( textBoxOtherDesc.Visible )
    } // private void textBoxOtherDesc_VisibleChanged(object sender, EventArgs e)
    #endregion Misc. GridControl Events
    #endregion AP New Vendors
    #endregion AP

    #region Sorting GridControls
    #region private void SortAgentsGrid(GridCurrentCell gcc)
    /// <summary>
    /// Sorting happens only when a header cell is clicked. The row is read from the single
    /// character after the first ':' in ExternalMove.Target. If there is no colon or that character
    /// is not a digit, iRowIndex stays 0 and the click is treated as a header click.
    /// </summary>
    private void SortAgentsGrid(GridCurrentCell gcc)
    {
      int iRowIndex = 0;
      string sTarget = gcc.ExternalMove.Target.ToString();
      int iIndexOfColon = sTarget.IndexOf(':');
      if ( iIndexOfColon > -1 )
      {
        // Only one character after the colon is read, so a target of ":12" yields row 1. If the
        // colon is the last character, Substring throws.
        string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
        // TryParse leaves iRowIndex at 0 when the character is not a digit, which routes the click
        // to the sorting branch.
        int.TryParse(sRowIndex, out iRowIndex);
      } // if (iIndexOfColon > -1)
      if ( iRowIndex == 0 ) // header clicked
      {
        int ci = gcc.ColIndex;
        // Grid column n reads and writes slot n-1 of _sLastAgentSortDirections and flips it.
        // Example: clicking column 3 with slot 2 at "DESC" sorts "AGENT_TYPE ASC" and stores
        // "ASC", so the next click sorts DESC. Each sort replaces the previous one, so only one
        // column is sorted at a time. Column 8 has no case, and a slot holding anything other than
        // "ASC" or "DESC" leaves the sort unchanged.
        switch ( ci )
        {
          case 1:
            switch ( _sLastAgentSortDirections[0] )
            {
              case "DESC":
                _dvAgents.Sort = "BUSINESS_UNIT ASC";
                _sLastAgentSortDirections[0] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "BUSINESS_UNIT DESC";
                _sLastAgentSortDirections[0] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[0])
            break;
          case 2:
            switch ( _sLastAgentSortDirections[1] )
            {
              case "DESC":
                _dvAgents.Sort = "AGENT_STATUS ASC";
                _sLastAgentSortDirections[1] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "AGENT_STATUS DESC";
                _sLastAgentSortDirections[1] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[1])
            break;
          case 3:
            switch ( _sLastAgentSortDirections[2] )
            {
              case "DESC":
                _dvAgents.Sort = "AGENT_TYPE ASC";
                _sLastAgentSortDirections[2] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "AGENT_TYPE DESC";
                _sLastAgentSortDirections[2] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[2])
            break;
          case 4:
            switch ( _sLastAgentSortDirections[3] )
            {
              case "DESC":
                _dvAgents.Sort = "REGION ASC";
                _sLastAgentSortDirections[3] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "REGION DESC";
                _sLastAgentSortDirections[3] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[3])
            break;
          case 5:
            switch ( _sLastAgentSortDirections[4] )
            {
              case "DESC":
                _dvAgents.Sort = "AGENT_ID ASC";
                _sLastAgentSortDirections[4] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "AGENT_ID DESC";
                _sLastAgentSortDirections[4] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[4])
            break;
          case 6:
            switch ( _sLastAgentSortDirections[5] )
            {
              case "DESC":
                _dvAgents.Sort = "AGENT_FNAME ASC";
                _sLastAgentSortDirections[5] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "AGENT_FNAME DESC";
                _sLastAgentSortDirections[5] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[5])
            break;
          case 7:
            switch ( _sLastAgentSortDirections[6] )
            {
              case "DESC":
                _dvAgents.Sort = "AGENT_LNAME ASC";
                _sLastAgentSortDirections[6] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "AGENT_LNAME DESC";
                _sLastAgentSortDirections[6] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[6])
            break;
          case 9:
            switch ( _sLastAgentSortDirections[8] )
            {
              case "DESC":
                _dvAgents.Sort = "LAST_MOD_DATE ASC";
                _sLastAgentSortDirections[8] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "LAST_MOD_DATE DESC";
                _sLastAgentSortDirections[8] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[8])
            break;
          case 10:
            switch ( _sLastAgentSortDirections[9] )
            {
              case "DESC":
                _dvAgents.Sort = "LAST_MOD_USER ASC";
                _sLastAgentSortDirections[9] = "ASC";
                break;
              case "ASC":
                _dvAgents.Sort = "LAST_MOD_USER DESC";
                _sLastAgentSortDirections[9] = "DESC";
                break;
            } // switch (_sLastAgentSortDirections[9])
            break;
        } // switch (ci)
        // Refresh the grid to update the data.
        if ( gcc.ColIndex > 0 )
        {
          // Clears the grid's cached cell data so it reads the re-sorted view. This runs for every
          // column above 0, including column 8, which did not sort.
          this.gridControlAgents.ResetVolatileData();
          this.gridControlAgents.Refresh();
        } // if (gcc.ColIndex > 0)
      } // if (iRowIndex == 0)
    } // private void SortAgentsGrid(GridCurrentCell gcc)
    #endregion private void SortAgentsGrid(GridCurrentCell gcc)
    #endregion Sorting GridControls

    #region Filtering GridControls

    #region MaxSearch
    #region DateTimePickers
    /// <summary>
    /// Both Popup and Enter set the calendar to now, so the date shown is current whether the
    /// picker is opened with the mouse or reached by focus.
    /// </summary>
    private void dateTimePickerAdvSearchDate_OnPopup(object sender, EventArgs e)
    {  dateTimePickerAdvSearchDate.Calendar.Value = System.DateTime.Now;  }
    private void dateTimePickerAdvSearchDate_Enter(object sender, EventArgs e)
    {  dateTimePickerAdvSearchDate.Calendar.Value = System.DateTime.Now;  }
    private void dateTimePickerAdvMaxSearchDate_OnPopup(object sender, EventArgs e)
    {  dateTimePickerAdvMaxSearchDate.Calendar.Value = System.DateTime.Now;  }
    private void dateTimePickerAdvMaxSearchDate_Enter(object sender, EventArgs e)
    {  dateTimePickerAdvMaxSearchDate.Calendar.Value = System.DateTime.Now;  }
    #endregion DateTimePickers
    #endregion MaxSearch

    #endregion Filtering GridControls

    #region Tab Page: Remittance
    #region private void gridControlInvoices_Click(object sender, EventArgs e)
    private void gridControlInvoices_Click(object sender, EventArgs e) {}
    #endregion private void gridControlInvoices_Click(object sender, EventArgs e)
    #endregion Tab Page: Remittance

    #region Approvals Tab
    #region Keyboard Events
    /// <summary>
    /// Space flips the button's checked state, so a checked Approve button can be cleared from the
    /// keyboard. Reject below behaves the same way.
    /// </summary>
    private void radioButtonApprove_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if ( e.KeyCode == System.Windows.Forms.Keys.Space )
      {
        if ( radioButtonApprove.Checked ) { radioButtonApprove.Checked = false; }
        else { radioButtonApprove.Checked = true; }
      }
    } // radioButtonApprove_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    private void radioButtonReject_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if ( e.KeyCode == System.Windows.Forms.Keys.Space )
      {
        if ( radioButtonReject.Checked ) { radioButtonReject.Checked = false; }
        else { radioButtonReject.Checked = true; }
      }
    } // radioButtonReject_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    /// <summary>
    /// Any move of the current cell in the vendors grid enables Save.
    /// </summary>
    private void gridDataBoundGridVendors_CurrentCellChanged(object sender, EventArgs e)
    {  toolStripButtonSave.Enabled = true;  }
    /// <summary>
    /// Before the current cell leaves grid column 1, the value in column 2 of the same row must
    /// have at least 5 characters. For example, "AB12" shows the error and sets Cancel, which keeps
    /// the current cell in place, while "AB123" passes.
    /// </summary>
    private void gridDataBoundGridVendors_CurrentCellChanging(object sender, CancelEventArgs e)
    {
      GridCurrentCell gcc = this.gridDataBoundGridVendors.CurrentCell;
      switch ( gcc.ColIndex )
      {
        case 1: // Supplier Code
          if ( this.gridDataBoundGridVendors[gcc.RowIndex, 2].CellValue.ToString().Length < 5 )
          {
            MessageBox.Show(this, "The supplier code must contain at least 5 characters", "More Data Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
          } // if (this.gridDataBoundGridVendors[gcc.RowIndex, 2].CellValue.ToString().Length < 5)
          break;
      } // switch (gcc.ColIndex)
    }
    #endregion Keyboard Events
    #endregion Approvals Tab

    #region More Data Bound GridControls Events

    /// <summary>
    /// Every time the picker is shown or hidden, its calendar is reset to now and the picker is
    /// marked as holding no date.
    /// </summary>
    private void dateTimePickerAdvQuickSearch_VisibleChanged(object sender, EventArgs e)
    {
      this.dateTimePickerAdvQuickSearch.Calendar.Value = System.DateTime.Now;
      this.dateTimePickerAdvQuickSearch.IsNullDate = true;
    }
    #endregion More Data Bound GridControls Events

    #region Document Editing
    #region Printing Events
    // Reports
    private void toolStripButtonPrint_Click(object sender, EventArgs e)
    {
      // The print button stays disabled while this runs. Only the Remittance tab (index 1) prints;
      // on other tabs the button is simply re-enabled.
      try
      {
        // Print() is called inside this using block and runs before it returns, so pr's PrintPage
        // handler is used before pr is disposed.
        using (Print pr = new Print())
        {
          // Disable the print button
          this.toolStripButtonPrint.Enabled = false;
          switch ( tabControlMain.SelectedIndex )
          {
            case 1: // Remittance
              if ( _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null )
              {
                this.Cursor = Cursors.WaitCursor;
                LocalReport report = new LocalReport();
                // The report file path is relative, so it is resolved against the process's
                // current directory.
                report.ReportPath = "Check Remittance Report.rdlc";
                // "ELTEREL" must match the dataset name declared in the .rdlc, or the report cannot
                // find its data.
                report.DataSources.Add(new ReportDataSource("ELTEREL", pr.CreateReportTable(1)));

                // The report is exported and pr.CurrentPage is set to 0 before any PrintPage call,
                // because pr.PrintPage draws each page of the document.
                pr.Export(report);
                pr.CurrentPage = 0;

                // show a print dialog box to allow printing preferences
                printDialog1.Document = new PrintDocument();
                // A new PrintDocument is made on every click, so the PrintPage handler is attached
                // only once per document.
                printDialog1.Document.PrintPage += new PrintPageEventHandler(pr.PrintPage);
                this.Cursor = Cursors.Arrow;
                DialogResult result = printDialog1.ShowDialog(this);
                // Printing happens only after OK with a valid printer. On Cancel nothing is
                // printed and the button is re-enabled after the switch.
                if ( result == DialogResult.OK && printDialog1.PrinterSettings.IsValid )
                {
                  printDialog1.Document.Print();
                } // if ( result == DialogResult.OK )
              } // if ( _dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null )
              break;
          } // switch ( tabControlMain.SelectedIndex )
          // Re-enable the print button
          this.toolStripButtonPrint.Enabled = true;
        } // using (Print pr = new Print())
      }
      catch (System.Exception exc)
      {
        // On any failure the cursor is restored, and the print button is set to disabled rather
        // than re-enabled. The error is logged, then shown with the inner exception's message when
        // there is one.
        this.Cursor = Cursors.Arrow;
        this.toolStripButtonPrint.Enabled = false;
        ErrorHandler.LogError(exc);
        string sMsg = exc.Message + "\n" + (exc.InnerException != null ? exc.InnerException.Message : "");
        MessageBox.Show(sMsg);
      }
    } // private void toolStripButtonPrint_Click(object sender, EventArgs e)
    #endregion Printing Events

    // Refresh
    #region private void toolStripButtonRefresh_Click(object sender, EventArgs e)
    private void toolStripButtonRefresh_Click(object sender, EventArgs e)
    {
      // Tabs 2 and 3, and any index not listed, have nothing to refresh. Remittance, Approvals and
      // AP each reload their own data.
      switch ( tabControlMain.SelectedIndex )
      {
        case 1: // Remittance
          RefreshRemittance();
          break;
        case 2:
        case 3:
          break;
        case 4: // Approvals
          RefreshApprovals();
          break;
        case 5: // AP
          RefreshAP();
          break;
        default:
          break;
      } // switch (tabControlMain.SelectedIndex)
      return;
    } // private void toolStripButtonRefresh_Click(object sender, EventArgs e)
    #region RefreshRemittance()
    private void RefreshRemittance()
    {
      try
      {
        // Contains guards against calling OpenCheckRecord before any record has been loaded.
        // Failures while reopening are logged and shown instead of being thrown.
        if (_dataSet.Tables.Contains("CHK_REG_APPLICATION_DATA"))
        {
          // The record is opened again, so the boxes that opening sets by hand show the stored values too.
          OpenCheckRecord();
          // The tab does not change, so Save and Submit are turned off here, as the change to this tab
          // turns them off after an open.
          this.toolStripButtonSave.Enabled = false;
          this.toolStripButtonSubmit.Enabled = false;
        } // if ( _dataSet.Tables.Contains("CHK_REG_APPLICATION_DATA") )
        else
          MessageBox.Show("No data is loaded.");
      }
      catch (System.Exception exc)
      {
        ErrorHandler.LogError(exc);
        string sMsg = exc.Message + "\n" + (exc.InnerException != null ? exc.InnerException.Message : "");
        MessageBox.Show(sMsg);
      }
    } // private void RefreshRemittance()
    #endregion RefreshRemittance()
    #region RefreshApprovals()
    /// <summary>
    /// Reloads the approval grid with every CHK_REG_APPLICATION_DATA row whose CHECK_STATUS is
    /// 'Issued', newest CHECK_DATE first. A new Database is built for the query on each call and
    /// kept in _db. Its adapter fills the "pending" table of the shared static _dataSetGeneric.
    /// </summary>
    private void RefreshApprovals()
    {
        string sql;

      // Get alls records that are pending
      sql = "SELECT ORIGINATOR, SUPPLIER_CODE, SUPPLIER_NAME, CHECK_NO, CHECK_DATE, GRAND_TOTAL, CHECK_STATUS, ROUTE_ID, COMPANY FROM CHK_REG_APPLICATION_DATA WHERE CHECK_STATUS = 'Issued' ORDER BY CHECK_DATE DESC";

      _db = new Database(sql);
      {
        if (Database._dataSetGeneric.Tables.Contains("pending"))
        {
            // Fill adds rows to an existing table, so the old rows are cleared first so that
            // repeated refreshes do not stack them.
            Database._dataSetGeneric.Tables["pending"].Clear();

            _db._dataAdapterGeneric.Fill(Database._dataSetGeneric, "pending");
            // Both branches bind the grid to the "pending" table and rename the SUPPLIER_NAME and
            // SUPPLIER_CODE headers to "Payee" and "Payee ID". This needs the query to return
            // those two columns.
            gridDataBoundGridApproval.DataSource = Database._dataSetGeneric.Tables["pending"];
            gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_NAME"].HeaderText = "Payee";
            gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_CODE"].HeaderText = "Payee ID";
            this.gridDataBoundGridApproval.Update();
        }
        else
        {
            // On the first refresh there is no "pending" table yet, so Fill creates it.
            _db._dataAdapterGeneric.Fill(Database._dataSetGeneric, "pending");
            gridDataBoundGridApproval.DataSource = Database._dataSetGeneric.Tables["pending"];
            gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_NAME"].HeaderText = "Payee";
            gridDataBoundGridApproval.Binder.InternalColumns["SUPPLIER_CODE"].HeaderText = "Payee ID";
            this.gridDataBoundGridApproval.Update();
        }
      }

    } // private void RefreshApprovals()
    #endregion RefreshApprovals()
    #region RefreshAP()
    private void RefreshAP()
    {
      // Reloads whichever AP sub-tab is showing. Vendors and New Addresses reload their data and
      // then clear the grid caches so the virtual grids read it again. New Vendors refills the
      // typed data set through its table adapter.
      switch ( tabControlAdvAP.SelectedIndex )
      {
        case 0: // Vendors
          LoadInvoiceData();
          this.gridControlInvoices.ResetVolatileData();
          this.gridControlInvoices.Refresh();
          break;
        case 1: // New Vendors
          // Clearing before Fill makes the refilled rows replace the old ones rather than add to
          // them.
          this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA.Clear();
          this.cHK_REG_APPLICATION_DATATableAdapter_NewVendors.Fill(this.dataSet_NewVendors.CHK_REG_APPLICATION_DATA); 
          gridDataBoundGridVendors.Update();
          break;
        case 2: // New Addresses
          LoadNewAddresses();
          this.gridControlAddresses.ResetVolatileData();
          this.gridControlAddresses.Refresh();
          break;
        default:
          break;
      } // switch (tabControlAdvAP.SelectedIndex)
      return;
    } // RefreshAP()
    #endregion RefreshAP()
    #endregion private void toolStripButtonRefresh_Click(object sender, EventArgs e)
    #endregion Document Editing
  } // public partial class formCheckReg : Form
  #endregion public partial class formCheckReg : Form
}
