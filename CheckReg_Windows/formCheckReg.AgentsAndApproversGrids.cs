/*
 * Drives two virtual Syncfusion grids, one for agents and one for approvers, from DataView fields
 * rather than from bound data. The grid asks these handlers for row and column counts, column
 * widths and each cell's text and style, and hands every edit back so it is written straight into
 * the matching DataView row. Grid row and column indexes are one greater than view indexes,
 * because row 0 holds headers and column 0 is the row header. The agent buttons add, delete and
 * save rows through the Oracle adapter, rebuilding AGENT_NAME first. The handlers share _dvAgents,
 * _dvApprovers, _iAgentRowSelected and _alChangedAgentsRows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Drawing;
using System.Data.OracleClient;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace CheckReg_Windows
{
    public partial class formCheckReg : Form
    {
        /// <summary>
        /// Supplies each agents grid cell on demand. Grid row 0 gets header captions, and every
        /// other row reads its text from _dvAgents, shifted down one in both row and column.
        /// </summary>
        private void gridControlAgents_QueryCellInfo(object sender, GridQueryCellInfoEventArgs e)
        {
            try 
            {
                // Column 0 and negative row indexes are not handled, so the grid draws them with
                // its own defaults.
                if(e.ColIndex > 0 && e.RowIndex >= 0)
                {
                    if(e.RowIndex == 0)
                    {
                        switch(e.ColIndex)
                        {
                            case 1:
                                e.Style.Text = "BUSINESS_UNIT";
                                e.Handled = true;
                                break;
                            case 2:
                                e.Style.Text = "Agent Status";
                                e.Handled = true;
                                break;
                            case 3:
                                e.Style.Text = "Agent Type";
                                e.Handled = true;
                                break;
                            case 4:
                                e.Style.Text = "Region";
                                e.Handled = true;
                                break;
                            case 5:
                                e.Style.Text = "Agent ID";
                                e.Handled = true;
                                break;
                            case 6:
                                // This ReadOnly applies only to the header cell; the data cells of
                                // column 6 stay editable.
                                e.Style.ReadOnly = true;
                                e.Style.Text = "Agent First Name";
                                e.Handled = true;
                                break;
                            case 7:
                                e.Style.Text = "Agent Last Name";
                                e.Handled = true;
                                break;
                            case 8:
                                e.Style.Text = "SQNO";
                                e.Handled = true;
                                break;
                            case 9:
                                e.Style.Text = "Date Modified";
                                e.Handled = true;
                                break;
                            case 10:
                                e.Style.ReadOnly = true;
                                e.Style.Text = "Modified By";
                                e.Handled = true;
                                break;
                        }
                    }
                    else
                    {
                        switch(e.ColIndex)
                        {
                            case 1:
                                // An editable combo lets the user pick a KEYWORD from the AGENT_BU
                                // table or type a value that is not in that list. Both the display
                                // and the stored value are the KEYWORD.
                                e.Style.CellType = "ComboBox";
                                e.Style.DropDownStyle = GridDropDownStyle.Editable;
                                e.Style.DataSource = _dataSet.Tables["AGENT_BU"];
                                e.Style.DisplayMember = "KEYWORD";
                                e.Style.ValueMember = "KEYWORD";
                                // Grid cell (row 3, column 1) reads _dvAgents[2][0]. A DBNull in a
                                // new row shows as an empty string.
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 2:
                                e.Style.CellType = "ComboBox";
                                e.Style.DropDownStyle = GridDropDownStyle.Exclusive;
                                // A new two-item list is built on every query. The Exclusive style
                                // limits input to "Active" or "Inactive".
                                System.Collections.Specialized.StringCollection dropStatuses = new System.Collections.Specialized.StringCollection();
                                e.Style.ChoiceList = dropStatuses;
                                e.Style.ChoiceList.Add("Active");
                                e.Style.ChoiceList.Add("Inactive");
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 3:
                                e.Style.CellType = "ComboBox";
                                e.Style.DropDownStyle = GridDropDownStyle.Exclusive;
                                System.Collections.Specialized.StringCollection dropTypes = new System.Collections.Specialized.StringCollection();
                                e.Style.ChoiceList = dropTypes;
                                e.Style.ChoiceList.Add("Employee");
                                e.Style.ChoiceList.Add("Contractor");
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 4:
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 5:
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 6:
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 7:
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 8:
                                // Columns 8 to 10 are read-only in data rows, so their values are
                                // only changed by code such as buttonNewAgent_Click.
                                e.Style.ReadOnly = true;
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 9:
                                e.Style.ReadOnly = true;
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 10:
                                e.Style.ReadOnly = true;
                                e.Style.Text = _dvAgents[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                        }
                    }
                }
            }
            catch(Exception ex) 
            {
                // On any exception, such as an index past the end of _dvAgents, the message is
                // shown and logged, and the cell keeps whatever style was set before the failure.
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Sets fixed widths for agent columns 1 to 10. Any other index, including the row-header
        /// column 0, keeps the grid's default width.
        /// </summary>
        private void gridControlAgents_QueryColWidth(object sender, GridRowColSizeEventArgs e)
        {
            switch(e.Index)
            {
                case 1:
                    e.Size = 150;
                    e.Handled = true;
                    break;
                case 2:
                    e.Size = 95;
                    e.Handled = true;
                    break;
                case 3:
                    e.Size = 95;
                    e.Handled = true;
                    break;
                case 4:
                    e.Size = 130;
                    e.Handled = true;
                    break;
                case 5:
                    e.Size = 95;
                    e.Handled = true;
                    break;
                case 6:
                    e.Size = 130;
                    e.Handled = true;
                    break;
                case 7:
                    e.Size = 130;
                    e.Handled = true;
                    break;
                case 8:
                    e.Size = 95;
                    e.Handled = true;
                    break;
                case 9:
                    e.Size = 100;
                    e.Handled = true;
                    break;
                case 10:
                    e.Size = 150;
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// The row count is taken from the table's view, which the cells read through, so a row
        /// deleted and not yet removed is not counted.
        /// </summary>
        private void gridControlAgents_QueryRowCount(object sender, GridRowColCountEventArgs e)
        {
            // When the table is absent, Handled stays false and the grid falls back to its own row
            // count.
            if(Database._dataSetAgents.Tables["CHK_REG_AGENTS"] != null)
            {
                e.Count = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].DefaultView.Count;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes an edited agents cell back into _dvAgents at view row RowIndex-1 and column
        /// ColIndex-1, so the edit lands in the DataTable and marks the row as changed.
        /// </summary>
        private void gridControlAgents_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
        {
            if(Database._dataSetAgents.Tables["CHK_REG_AGENTS"] != null)
            {
                // The header row and the row-header column are never written back.
                if(e.RowIndex > 0 && e.ColIndex > 0)
                {
                    switch(e.ColIndex)
                    {
                        case 1:
                        // Convert.ToString turns a null CellValue into an empty string. For
                        // example, clearing grid cell (2,1) stores "" in _dvAgents[1][0].
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 2:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 3:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 4:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 5:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 6:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 7:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 8:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 9:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 10:
                        _dvAgents[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                    }
                }
            }
        }

        private void gridControlAgents_CurrentCellEditingComplete(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds AGENT_NAME as "last, first" for every sequence number in _alChangedAgentsRows,
        /// for example AGENT_LNAME "Doe" and AGENT_FNAME "Jane" give "Doe, Jane". An entry whose row
        /// was deleted since is skipped.
        /// </summary>
        private void HandleAgentDisplayNames()
        {
            // Lists that hold the new names and their sequence numbers between the read pass and
            // the write pass.
            ArrayList displayNames = new ArrayList();
            ArrayList sequenceNos = new ArrayList();
            // First pass only reads names, and the second pass writes them. The two lists stay in
            // step by position, so index i in displayNames belongs to key i in sequenceNos.
            foreach(object sequenceNo in _alChangedAgentsRows)
            {
                // The sequence number is placed directly into a DataTable filter expression.
                // Select returns only current rows, so a deleted row yields none and is skipped.
                DataRow[] dRows = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Select("SEQUENCE_NO = " + sequenceNo.ToString());
                if (dRows.Length == 0) continue;
                string firstName = dRows[0]["AGENT_FNAME"].ToString();
                string lastName = dRows[0]["AGENT_LNAME"].ToString();
                string displayName = lastName + ", " + firstName;
                sequenceNos.Add(sequenceNo.ToString());
                displayNames.Add(displayName);
            }
            int i = 0;
            foreach(object rKey in sequenceNos)
            {
                // Each key here was matched in the first pass and nothing in between removes rows,
                // so index 0 is present.
                DataRow[] updateRow = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Select("SEQUENCE_NO = " + rKey.ToString());
                // BeginEdit and EndEdit wrap the assignment, so it is committed as one proposed
                // change and the row stays marked modified for the adapter.
                updateRow[0].BeginEdit();
                updateRow[0]["AGENT_NAME"] = displayNames[i].ToString();
                updateRow[0].EndEdit();
                i++;
            }
        }

        private void buttonSaveAgents_Click(object sender, EventArgs e)
        {
            SaveAgents();
        }

        /// <summary>
        /// Saves every pending change in the agents dataset through oracleDataAdapter_Agents, then
        /// marks the changes accepted and refreshes _dvAgents.
        /// </summary>
        private void SaveAgents()
        {
            try
            {
                // With no pending changes, nothing runs: no message appears and the button state
                // is unchanged.
                if(Database._dataSetAgents != null && Database._dataSetAgents.HasChanges())
                {
                    // Names must be rebuilt before Update, so the new AGENT_NAME values go to the
                    // database in the same call.
                    HandleAgentDisplayNames();
                    oracleDataAdapter_Agents.Update(Database._dataSetAgents);
                    // AcceptChanges runs only after Update succeeds, so a failed save leaves every
                    // row still pending for a retry.
                    Database._dataSetAgents.AcceptChanges();
                    // Tables[0] is used here while the delete path uses "CHK_REG_AGENTS". Both
                    // must be the same table, or the cells would read a view that QueryRowCount
                    // does not count.
                    _dvAgents = Database._dataSetAgents.Tables[0].DefaultView;
                    System.Windows.Forms.MessageBox.Show("Agents Data saved.");
                    this.buttonSaveAgents.Enabled = false;
                    // The changed-rows list is cleared only when no other dataset has pending
                    // changes, including _dataSet, keywords, approvers, checkbooks and dataSet_AP.
                    // Otherwise its entries are kept and processed again on a later save.
                    if(!_dataSet.HasChanges() && (Database._dataSetKeywords == null || !Database._dataSetKeywords.HasChanges()) && (Database._dataSetApprovers == null || !Database._dataSetApprovers.HasChanges()) && !Database._dataSetCheckbooks.HasChanges() && !dataSet_AP.HasChanges())
                    {
                        _alChangedAgentsRows = new ArrayList();
                    }
                }
            }
            catch(System.Exception exc)
            {
                // An exception here is shown but not logged, unlike the other handlers, and the
                // Save button stays enabled.
                MessageBox.Show("Save failed do to: " + exc.Message);
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes the selected agent and sends the agents table to the
        /// database at once.
        /// </summary>
        private void buttonDeleteAgent_Click(object sender, EventArgs e)
        {
            try
            {
                // _iAgentRowSelected is -1 after a header click, after a delete, or before any
                // cell is chosen.
                if(_iAgentRowSelected > -1)
                {
                    // The name is read before Delete, because a deleted row's current values can
                    // no longer be read.
                    string agent = this._dvAgents[_iAgentRowSelected]["AGENT_NAME"].ToString();
                    DialogResult result = MessageBox.Show("The agent " + agent + " will be permanently deleted. Do you wish to proceed", "Deleting Row", MessageBoxButtons.YesNo);
                    switch(result)
                    {
                        case DialogResult.Yes:
                        // A row added but never saved is removed outright. A saved row is only
                        // marked Deleted until Update sends it.
                        _dvAgents[_iAgentRowSelected].Delete();
                        // Only the agents table is sent here, so pending edits in other tables are
                        // not written by a delete. Pending agent edits are, so their names are
                        // rebuilt first, as Save does.
                        HandleAgentDisplayNames();
                        oracleDataAdapter_Agents.Update(Database._dataSetAgents.Tables["CHK_REG_AGENTS"]);
                        // Reassigned from the named table so the grid and QueryRowCount read the
                        // same view after the delete.
                        _dvAgents = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].DefaultView;
                        // Clearing the selection stops a second click from deleting whichever row
                        // has moved into the old index.
                        _iAgentRowSelected = -1;
                        // ResetVolatileData drops cached cell styles, so the next paint asks
                        // QueryRowCount and QueryCellInfo again.
                        gridControlAgents.ResetVolatileData();
                        gridControlAgents.Refresh();
                        buttonSaveAgents.Enabled = false;
                        break;
                    }
                }
                else
                {
                    MessageBox.Show("No row is selected");
                }
            }
            catch (Exception exc) 
            {
                MessageBox.Show(exc.Message);
                ErrorHandler.LogError(exc);
            }
        }

        /// <summary>
        /// Inserts a blank agent row with a new sequence number and the current user and time. It
        /// stays unsaved until Save or a delete sends it.
        /// </summary>
        private void buttonNewAgent_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow newAgentRow = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].NewRow();
                newAgentRow.BeginEdit();
                // GetNewSQNO("agents") supplies the key that HandleAgentDisplayNames and the
                // Select filters later use to find this row.
                newAgentRow["SEQUENCE_NO"] = GetNewSQNO("agents");
                newAgentRow["LAST_MOD_USER"] = Environment.UserName;
                newAgentRow["LAST_MOD_DATE"] = DateTime.Now;
                newAgentRow.EndEdit();
                // InsertAt places the row first in the table's Rows collection. Its position in
                // the grid follows the default view's order.
                Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Rows.InsertAt(newAgentRow, 0);
                gridControlAgents.ResetVolatileData();
                gridControlAgents.Refresh();
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
                ErrorHandler.LogError(exc);
            }
        }  

        private void gridControlAgents_CurrentCellActivated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the view index of the row being activated. Grid row 1 gives index 0, and the
        /// header row gives -1.
        /// </summary>
        private void gridControlAgents_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            _iAgentRowSelected = e.RowIndex - 1;
        }

        private void gridControlAgents_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The same mapping as on activation, so a header click leaves no row selected for the
            // delete button.
            _iAgentRowSelected = e.RowIndex - 1;

            // A click on the header row passes the grid's current cell to SortAgentsGrid.
            if(e.RowIndex == 0)
            {
                GridCurrentCell currCell = this.gridControlAgents.CurrentCell;
                SortAgentsGrid(currCell);
            }
        }

        /// <summary>
        /// The approvers grid has one column for each column of CHK_REG_APPROVERS. QueryCellInfo
        /// styles only columns 1 to 8.
        /// </summary>
        private void gridControlApprovers_QueryColCount(object sender, GridRowColCountEventArgs e)
        {
            if(Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"] != null)
            {
                e.Count = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].Columns.Count;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works like the agents handler, with header captions on row 0 and values from
        /// _dvApprovers for grid row r and column c taken from view [r-1][c-1]. It adds a checkbox,
        /// a currency cell and a wrapped comment cell.
        /// </summary>
        private void gridControlApprovers_QueryCellInfo(object sender, GridQueryCellInfoEventArgs e)
        {
            try 
            {
                if(e.ColIndex > 0 && e.RowIndex >= 0)
                {
                    if(e.RowIndex == 0)
                    {
                        switch(e.ColIndex)
                        {
                            case 1:
                                e.Style.Text = "Employee#";
                                e.Handled = true;
                                break;
                            case 2:
                                e.Style.Text = "Last Name";
                                e.Handled = true;
                                break;
                            case 3:
                                e.Style.Text = "First Name";
                                e.Handled = true;
                                break;
                            case 4:
                                e.Style.Text = "Email Address";
                                e.Handled = true;
                                break;
                            case 5:
                                e.Style.Text = "Active";
                                e.Handled = true;
                                break;
                            case 6:
                                e.Style.Text = "Map Authority";
                                e.Handled = true;
                                break;
                            case 7:
                                e.Style.Text = "User ID";
                                e.Handled = true;
                                break;
                            case 8:
                                e.Style.Text = "Comments";
                                e.Handled = true;
                                break;
                        }
                    }
                    else
                    {
                        switch(e.ColIndex)
                        {
                            case 1:
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 2:
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 3:
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 4:
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 5:
                                // The checkbox shows as checked when the stored text is "1" and as
                                // unchecked when it is "0". Clicking it sets CellValue to one of
                                // those two strings.
                                e.Style.CellType = "CheckBox";
                                e.Style.CheckBoxOptions.CheckedValue = "1";
                                e.Style.CheckBoxOptions.UncheckedValue = "0";
                                e.Style.CellValue = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 6:
                                // Displays the value as currency with two decimals, a "$" symbol
                                // and "," grouping. An empty cell maps to DBNull.Value.
                                e.Style.CellType = "Currency";
                                e.Style.CurrencyEdit.CurrencyDecimalDigits = 2;
                                e.Style.CurrencyEdit.CurrencyGroupSeparator = ",";
                                e.Style.CurrencyEdit.CurrencySymbol = "$";
                                e.Style.CurrencyEdit.NullString = "";
                                e.Style.CurrencyEdit.NullValue = DBNull.Value;
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 7:
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                            case 8:
                                // WrapText lets long comments break across lines, but the row
                                // keeps the grid's default height.
                                e.Style.WrapText = true;
                                e.Style.Text = _dvApprovers[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                e.Handled = true;
                                break;
                        }
                    }
                }
            }
            catch(Exception exc) 
            {
                MessageBox.Show(exc.Message);
                ErrorHandler.LogError(exc);
            }
        }

        /// <summary>
        /// Counts the rows of the approvers table's default view. When the table is absent, Handled
        /// stays false and the grid uses its own count.
        /// </summary>
        private void gridControlApprovers_QueryRowCount(object sender, GridRowColCountEventArgs e)
        {
            if(Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"] != null)
            {
                e.Count = Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"].DefaultView.Count;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes an edited approvers cell back into _dvApprovers at view row RowIndex-1 and column
        /// ColIndex-1. The header row and column 0 are skipped.
        /// </summary>
        private void gridControlApprovers_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e)
        {
            if(Database._dataSetApprovers.Tables["CHK_REG_APPROVERS"] != null)
            {
                if(e.RowIndex > 0 && e.ColIndex > 0)
                {
                    switch(e.ColIndex)
                    {
                        case 1:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 2:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 3:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 4:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 5:
                        // The checkbox's CellValue, "1" or "0", is stored as that string.
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 6:
                        // The currency cell's value is stored as its string form. Convert.ToString
                        // yields "" for a null value.
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 7:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                        case 8:
                        _dvApprovers[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                        e.Handled = true;
                        break;
                    }
                }
            }
        }
    }
}
