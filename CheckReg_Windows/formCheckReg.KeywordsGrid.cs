/*
 * Runs the keywords admin grid as a virtual grid, and saves, deletes, sorts and undoes the form's
 * admin and AP data. gridControlKeywords holds no data of its own. Its count and cell-info
 * handlers read and write the DataView _dvKeywords, where grid row r and column c map to view row
 * r-1 and column c-1, and row 0 is the header. New keyword rows take a sequence number from
 * GetNewSQNO, which combines the database MAX with the loaded rows, and they stay local until
 * SaveKeywords sends them through the adapter, while a delete is sent at once. Clicks and cell
 * activation store the chosen view row in _iKeywordsRowSelected for the delete button, and header
 * clicks toggle per-column sort directions held in _sLastKeywordsSortDirections. After any change
 * to rows or sort order, the grid is told to drop its cached cells with ResetVolatileData and
 * Refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OracleClient;

using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools.XPMenus;



namespace CheckReg_Windows
{
	/// <summary>
	/// Summary description for formCheckReg.
	/// </summary>
	public partial class formCheckReg : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Returns one more than the current MAX(SEQUENCE_NO) of the table picked by TableName, or of
        /// its loaded rows where that is higher. TableName is compared case-insensitively
        /// ("Keywords" matches "keywords"). An empty table yields NULL, TryParse fails and leaves
        /// 0, so the first row gets 1. A name matching no case also returns 1.
        /// </summary>
        private int GetNewSQNO(string TableName)
        {
            try
            {
                // Each case below overwrites this from the database and then raises it to the
                // loaded rows' maximum if that is higher. For example, a database MAX of 41 and a
                // loaded MAX of 45 give 45, and the method returns 46.
                int iSQNO = 0;

                // The three cases repeat the same steps and differ only in the table queried and
                // the data set scanned.
                switch (TableName.ToLower())
                {
                    case "checkbooks":
                        {
                            OracleCommand cmd = new OracleCommand("SELECT MAX(SEQUENCE_NO) FROM CHK_REG_CHECKBOOK_ADMIN", oracleConnection1); 
                            OracleDataReader rdr;
                            try
                            {
                                // CommandBehavior.CloseConnection below closes oracleConnection1
                                // whenever the reader closes, even when the connection was already
                                // open before this call, so each case reopens it whenever it is
                                // found closed.
                                if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                                    oracleConnection1.Open();
 
                                using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                                {
                                    // An aggregate with no GROUP BY returns exactly one row, so
                                    // one Read reaches the MAX value; HasRows guards the parse.
                                    rdr.Read();
                                    if (rdr.HasRows)
                                        Int32.TryParse(rdr.GetOracleValue(0).ToString(), out iSQNO);
                                    rdr.Close();
                                }
                                // Rows added and not saved yet are counted too.
                                object oLocalMax = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].Compute("MAX(SEQUENCE_NO)", "");
                                // Compute returns DBNull when the loaded table has no rows, and
                                // the database value is then kept as it is.
                                if (oLocalMax != DBNull.Value) iSQNO = Math.Max(iSQNO, Convert.ToInt32(oLocalMax));
                            }
                            finally
                            {
                            // The command is disposed whether the query or the local scan throws;
                            // the reader itself is closed by its using block.
                            cmd.Dispose();
                            }
                        }
                        break;
                    case "keywords":
                        {
                            // Same steps as the checkbooks case, against CHK_REG_KEYWORDS and the
                            // keywords data set; buttonNewKeyword_Click reaches this case with
                            // "Keywords".
                            OracleCommand cmd = new OracleCommand("SELECT MAX(SEQUENCE_NO) FROM CHK_REG_KEYWORDS", oracleConnection1); 
                            OracleDataReader rdr;
                            try
                            {
                                if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                                    oracleConnection1.Open();
 
                                using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                                {
                                    rdr.Read();
                                    if (rdr.HasRows)
                                        Int32.TryParse(rdr.GetOracleValue(0).ToString(), out iSQNO);
                                    rdr.Close();
                                }
                                // Rows added and not saved yet are counted too.
                                object oLocalMax = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].Compute("MAX(SEQUENCE_NO)", "");
                                if (oLocalMax != DBNull.Value) iSQNO = Math.Max(iSQNO, Convert.ToInt32(oLocalMax));
                            }
                            finally
                            {
                            cmd.Dispose();
                            }
                        }
                        break;
                    case "agents":
                        {
                            // Same steps again, for CHK_REG_AGENTS and the agents data set.
                            OracleCommand cmd = new OracleCommand("SELECT MAX(SEQUENCE_NO) FROM CHK_REG_AGENTS", oracleConnection1); 
                            OracleDataReader rdr;
                            try
                            {
                                if (oracleConnection1.State == System.Data.ConnectionState.Closed)
                                    oracleConnection1.Open();
 
                                using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                                {
                                    rdr.Read();
                                    if (rdr.HasRows)
                                        Int32.TryParse(rdr.GetOracleValue(0).ToString(), out iSQNO);
                                    rdr.Close();
                                }
                                // Rows added and not saved yet are counted too.
                                object oLocalMax = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Compute("MAX(SEQUENCE_NO)", "");
                                if (oLocalMax != DBNull.Value) iSQNO = Math.Max(iSQNO, Convert.ToInt32(oLocalMax));
                            }
                            finally
                            {
                                cmd.Dispose();
                            }
                        }
                        break;
                }
                // New rows not saved yet are counted, so two clicks on New give 42 and 43 when MAX
                // is 41. Two users at once can still get the same value.
                return iSQNO + 1;
            }
            catch (Exception ex)
            {
                // Rethrowing sends any connection, query or conversion failure to the caller.
                // buttonNewKeyword_Click catches it, shows and logs it, and adds no row, because
                // the failure comes before InsertAt.
                throw ex;
            }
        }
        /// <summary>
        /// Delegates to SaveCheckbook, which shows its own success or failure message.
        /// </summary>
        private void buttonSaveCheckbook_Click(object sender, System.EventArgs e)
        {
            SaveCheckbook();
        }
        /// <summary>
        /// Sends pending checkbook changes through oracleDataAdapterCheckbooks, then marks them
        /// accepted and disables the save button. With no data set or no changes, nothing happens
        /// and no message is shown.
        /// </summary>
        private void SaveCheckbook()
        {
            try
            {
                if (Database._dataSetCheckbooks != null && Database._dataSetCheckbooks.HasChanges())
                {
                    // If Update throws, the catch below skips AcceptChanges and leaves the button
                    // enabled, so changes not yet written stay pending for another try.
                    oracleDataAdapterCheckbooks.Update(Database._dataSetCheckbooks);
                    // Accepting after the update makes HasChanges false, and it makes a later
                    // RejectChanges from toolStripButtonUndo_Click return to this saved state
                    // rather than the loaded one.
                    Database._dataSetCheckbooks.AcceptChanges();
                    MessageBox.Show("Checkbook Data saved.");
                    buttonSaveCheckbook.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed do to: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies the item picked from a combo dropdown into column 1 of the current row; column 1
        /// is the only column that QueryCellInfo makes a combo box.
        /// </summary>
        private void gridControlKeywords_CurrentCellCloseDropDown(object sender, Syncfusion.Windows.Forms.PopupClosedEventArgs e)
        {
            GridCurrentCell gCell = gridControlKeywords.CurrentCell;
            GridComboBoxCellRenderer gBoxRender = gCell.Renderer as GridComboBoxCellRenderer;

            // A dropdown closed with no item selected leaves the cell as it was.
            if (gBoxRender.ListBoxPart.SelectedItem != null)
                gridControlKeywords[gCell.RowIndex, 1].CellValue = gBoxRender.ListBoxPart.SelectedItem.ToString();
        }
        /// <summary>
        /// The grid gets as many columns as the table, numbered 1..Count after column 0, and each
        /// maps to table column c-1. With no table, the grid keeps its own count.
        /// </summary>
        private void gridControlKeywords_QueryColCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
            if (Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"] != null)
            {
                e.Count = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].Columns.Count;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Supplies header text for row 0. For rows 1 and up it supplies the text of view row r-1,
        /// column c-1, with a style per column; column 0 is left to the grid.
        /// </summary>
        private void gridControlKeywords_QueryCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs e)
        {
            try 
            {
                #region Header Row
                // Negative indices and column 0 fall through untouched.
                if (e.ColIndex > 0 && e.RowIndex >= 0)
                {
                    // These labels and the sort fields in SortKeywordsGrid both assume the view's
                    // columns come in the order category, keyword, comments, user, date, sequence
                    // number.
                    if (e.RowIndex == 0)
                    {
                        switch (e.ColIndex)
                        {
                            case 1:
                                {
                                    e.Style.Text = "Category";
                                    e.Handled = true;
                                }
                                break;
                            case 2:
                                {
                                    e.Style.Text = "Keyword";
                                    e.Handled = true;
                                }
                                break;
                            case 3:
                                {
                                    e.Style.Text = "Comments";
                                    e.Handled = true;
                                }
                                break;
                            case 4:
                                {
                                    e.Style.Text = "Modified By";
                                    e.Handled = true;
                                }
                                break;
                            case 5:
                                {
                                    e.Style.Text = "Date Modified";
                                    e.Handled = true;
                                }
                                break;
                            case 6:
                                {
                                    // Only the SQNO header is marked read-only here; read-only
                                    // data columns are set per cell below.
                                    e.Style.ReadOnly = true;
                                    e.Style.Text = "SQNO";
                                    e.Handled = true;
                                }
                                break;
 
                        }
                    }
                    #endregion
                    else
                    {
                            switch (e.ColIndex)
                            {
                                case 1:
                                    {
                                        // Column 1 is a combo bound to the KEYWORD_CATS table of
                                        // _dataSet, with KEYWORD_CATEGORY as both display text and
                                        // value, so the stored text is the category name itself.
                                        e.Style.CellType = "ComboBox";
                                        e.Style.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
                                        e.Style.DataSource = _dataSet.Tables["KEYWORD_CATS"];
                                        e.Style.DisplayMember = "KEYWORD_CATEGORY";
                                        e.Style.ValueMember = "KEYWORD_CATEGORY";
                                        // Example: grid row 3, column 1 reads _dvKeywords[2][0],
                                        // and a DBNull value shows as empty text.
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 2:
                                    {
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 3:
                                    {
                                        // Comments wrap within the width of 260 set for column 3
                                        // in gridControlKeywords_QueryColWidth.
                                        e.Style.WrapText =true;
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 4:
                                    {
                                        // Columns 4 to 6 are read-only in the grid; for new rows,
                                        // buttonNewKeyword_Click fills their fields in code.
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 5:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 6:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
 
                            }

                    }
                }
            }
                catch (Exception ex)
                {
                    // A failing read, such as a row index past the view's end, is shown and logged
                    // here instead of reaching the grid.
                    MessageBox.Show(ex.Message);
                    ErrorHandler.LogError(ex);
                }
        }
        /// <summary>
        /// Columns 1 to 5 get fixed widths. Column 6 is marked handled with no size set, so it
        /// keeps the size the event arrived with, and column 0 uses the grid's default.
        /// </summary>
        private void gridControlKeywords_QueryColWidth(object sender, Syncfusion.Windows.Forms.Grid.GridRowColSizeEventArgs e)
        {
            switch (e.Index)
            {
                case 1:
                    {
                        e.Size = 165;
                        e.Handled = true;
                    }
                    break;
                case 2:
                    {
                        e.Size = 150;
                        e.Handled = true;
                    }
                    break;
                case 3:
                    {
                        e.Size = 260;
                        e.Handled = true;
                    }
                    break;
                case 4:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 5:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 6:
                    {
                        e.Handled = true;
                    }
                    break;
            }


        }
        private void gridControlKeywords_QueryRowCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
            if (Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"] != null)
            {
                // Row count comes from the table's view, which the cells read through as
                // _dvKeywords, so a row deleted and not yet removed is not counted.
                e.Count = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].DefaultView.Count;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Writes an edited cell back to view row r-1, column c-1 as text, and ignores the header
        /// row and column 0. Columns 4 to 6, though read-only in QueryCellInfo, are written the
        /// same way if the grid raises a save for them.
        /// </summary>
        private void gridControlKeywords_SaveCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventArgs e)
        {
            if (Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"] != null)
            {
                if (e.RowIndex > 0 && e.ColIndex > 0)
                {
                    switch (e.ColIndex)
                    {
                        case 1:
                            {
                                // A cell with no value makes CellValue null, which is stored as
                                // empty text.
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
                        case 2:
                            {
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
                        case 3:
                            {
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
                        case 4:
                            {
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
                        case 5:
                            {
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
                        case 6:
                            {
                                _dvKeywords[(e.RowIndex - 1)][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                                e.Handled = true;
                            }
                            break;
 
                    }
                }
            }

        }
        /// <summary>
        /// Checkbook grid columns 1 to 16 get fixed widths. Column 13 is handled with no size set,
        /// so it keeps the size the event carried, and columns outside 1 to 16 use the grid
        /// default.
        /// </summary>
        private void gridControlCheckbooks_QueryColWidth(object sender, Syncfusion.Windows.Forms.Grid.GridRowColSizeEventArgs e)
        {

            switch (e.Index)
            {
                case 1:
                    {
                        e.Size = 150;
                        e.Handled = true;
                    }
                    break;
                case 2:
                    {
                        e.Size = 150;
                        e.Handled = true;
                    }
                    break;
                case 3:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 4:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 5:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 6:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 7:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 8:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 9:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 10:
                    {
                        e.Size = 150;
                        e.Handled = true;
                    }
                    break;
                case 11:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 12:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 13:
                    {
                        e.Handled = true;
                    }
                    break;
                case 14:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 15:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
                case 16:
                    {
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;

 
            }
        }
        /// <summary>
        /// Adds a local keyword row holding the next sequence number, the current user name and the
        /// local time, then shows it; nothing reaches the database until SaveKeywords runs.
        /// </summary>
        private void buttonNewKeyword_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataRow newRow = Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].NewRow();
                // BeginEdit and EndEdit group the three assignments into one edit before the row
                // joins the table.
                newRow.BeginEdit();
                // GetNewSQNO runs before the row is inserted, so its local MAX counts earlier
                // unsaved rows but not this one.
                newRow["SEQUENCE_NO"] = GetNewSQNO("Keywords");
                newRow["LAST_MOD_USER"] = Environment.UserName;
                newRow["LAST_MOD_DATE"] = DateTime.Now;
                newRow.EndEdit();
                // Index 0 puts the row first in table order, which is the view's order when no
                // Sort is set; once a sort is set, the view places the row by its sort key.
                Database._dataSetKeywords.Tables["CHK_REG_KEYWORDS"].Rows.InsertAt(newRow, 0);

                // Dropping the grid's cached data makes it query the row count and cells again, so
                // the new row appears.
                gridControlKeywords.ResetVolatileData();
                gridControlKeywords.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }
        private void buttonSaveKeywords_Click(object sender, System.EventArgs e)
        {
            SaveKeywords();
        }
        /// <summary>
        /// Works like SaveCheckbook, but for keywords, and it also rebinds _dvKeywords after a
        /// successful save.
        /// </summary>
        private void SaveKeywords()
        {
            try
            {
                if (Database._dataSetKeywords != null && Database._dataSetKeywords.HasChanges())
                {
                    oracleDataAdapterKeywords.Update(Database._dataSetKeywords);
                    Database._dataSetKeywords.AcceptChanges();
                    // From here on, cell reads and writes use the DefaultView of the data set's
                    // first table.
                    _dvKeywords = Database._dataSetKeywords.Tables[0].DefaultView;
                    MessageBox.Show("Keywords Data saved.");
                    buttonSaveKeywords.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save failed do to: " + ex.Message);
            }
        }
        private void buttonDeleteKeyword_Click(object sender, System.EventArgs e)
        {
            try
            {
                // -1 comes from a header click or a finished delete; any other value is a view row
                // set by a click or by cell activation.
                if (_iKeywordsRowSelected > -1)
                {
                    // The keyword text is read only to name the row in the confirmation message.
                    string sKeyword = _dvKeywords[_iKeywordsRowSelected]["KEYWORD"].ToString();

                    // Only Yes deletes; No closes the box and leaves the row and the selection as
                    // they were.
                    DialogResult result = MessageBox.Show("The keyword " + sKeyword + " will be permanently deleted. Do you wish to proceed", "Deleting Row", MessageBoxButtons.YesNo);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            {
                                // Delete marks the view row deleted, or removes it outright if it
                                // was added and never saved, and the Update below sends this at
                                // once instead of waiting for Save.
                                _dvKeywords[_iKeywordsRowSelected].Delete();
                                // Update is given the whole keywords data set, so other pending
                                // keyword edits are written in the same call, and a later Undo
                                // does not reach what this call writes.
                                oracleDataAdapterKeywords.Update(Database._dataSetKeywords);
                                _dvKeywords = Database._dataSetKeywords.Tables[0].DefaultView;
                                // Clearing the selection makes a second click on Delete report
                                // that no row is selected, instead of deleting whichever row moved
                                // into that index.
                                _iKeywordsRowSelected = -1;
                                gridControlKeywords.ResetVolatileData();
                                gridControlKeywords.Refresh();
                            }
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("No row is selected");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }
        /// <summary>
        /// Records the clicked view row as the grid row minus one; a header click gives -1 and then
        /// sorts by the current cell's column.
        /// </summary>
        private void gridControlKeywords_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Example: a click on grid row 3 selects view row 2, the index
            // buttonDeleteKeyword_Click uses.
            _iKeywordsRowSelected = e.RowIndex - 1;

            if (e.RowIndex == 0)
            {
                GridCurrentCell gCell = gridControlKeywords.CurrentCell;
                // The selection is already -1 for this header click, so no row index from the old
                // order survives the sort.
                SortKeywordsGrid(gCell);
            }
        }
        /// <summary>
        /// Toggles the sort of _dvKeywords on the clicked column between ascending and descending;
        /// entries 0 to 4 of _sLastKeywordsSortDirections hold the last direction for columns 1 to
        /// 5.
        /// </summary>
        private void SortKeywordsGrid(GridCurrentCell gcc)
        {
            int iRowIndex = 0;
            // Only the single character right after the first colon is parsed. No colon, a
            // non-digit or '0' leaves iRowIndex at 0 and the sort goes ahead, while a digit 1 to 9
            // skips it; for "A:12" only "1" is read.
            string sTarget = gcc.ExternalMove.Target.ToString();
            int iIndexOfColon = sTarget.IndexOf(':');
            if (iIndexOfColon > -1)
            {
                string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
                int.TryParse(sRowIndex, out iRowIndex);
            }
            if (iRowIndex == 0)
            {
                if (gcc.ColIndex.Equals(1))
                {
                    // A stored "DESC" sorts ascending and a stored "ASC" sorts descending, so
                    // after the click the stored value names the order in place. Any other stored
                    // value leaves the sort unchanged, and the other four columns follow the same
                    // rule.
                    switch (_sLastKeywordsSortDirections[0])
                    {
                        case "DESC":
                            {
                                _dvKeywords.Sort = "KEYWORD_CATEGORY ASC";
                                _sLastKeywordsSortDirections[0] = "ASC";
                            }
                            break;
                        case "ASC":
                            {
                                _dvKeywords.Sort = "KEYWORD_CATEGORY DESC";
                                _sLastKeywordsSortDirections[0] = "DESC";
                            }
                            break;
                    }
                }
                else if (gcc.ColIndex.Equals(2))
                {
                    switch (_sLastKeywordsSortDirections[1])
                    {
                        case "DESC":
                            {
                                _dvKeywords.Sort = "KEYWORD ASC";
                                _sLastKeywordsSortDirections[1] = "ASC";
                            }
                            break;
                        case "ASC":
                            {
                                _dvKeywords.Sort = "KEYWORD DESC";
                                _sLastKeywordsSortDirections[1] = "DESC";
                            }
                            break;
                    }
                }
                else if (gcc.ColIndex.Equals(3))
                {

                    switch (_sLastKeywordsSortDirections[2])
                    {
                        case "DESC":
                            {
                                _dvKeywords.Sort = "COMMENTS ASC";
                                _sLastKeywordsSortDirections[2] = "ASC";
                            }
                            break;
                        case "ASC":
                            {
                                _dvKeywords.Sort = "COMMENTS DESC";
                                _sLastKeywordsSortDirections[2] = "DESC";
                            }
                            break;
                    }
                }
                else if (gcc.ColIndex.Equals(4))
                {

                    switch (_sLastKeywordsSortDirections[3])
                    {
                        case "DESC":
                            {
                                _dvKeywords.Sort = "LAST_MOD_USER ASC";
                                _sLastKeywordsSortDirections[3] = "ASC";
                            }
                            break;
                        case "ASC":
                            {
                                _dvKeywords.Sort = "LAST_MOD_USER DESC";
                                _sLastKeywordsSortDirections[3] = "DESC";
                            }
                            break;
                    }
                }
                else if (gcc.ColIndex.Equals(5))
                {

                    switch (_sLastKeywordsSortDirections[4])
                        {
                            case "DESC":
                                {
                                    _dvKeywords.Sort = "LAST_MOD_DATE ASC";
                                    _sLastKeywordsSortDirections[4] = "ASC";
                                }
                                break;
                            case "ASC":
                                {
                                    _dvKeywords.Sort = "LAST_MOD_DATE DESC";
                                    _sLastKeywordsSortDirections[4] = "DESC";
                                }
                                break;
                        }
 
                }
                // Columns 0 and 6 never sort, so only columns 1 to 5 redraw. The reset is needed
                // because the same grid row now shows a different record.
                if (gcc.ColIndex > 0 && gcc.ColIndex < 6)
                {
                    gridControlKeywords.ResetVolatileData();
                    gridControlKeywords.Refresh();
                }
 
            }
        }
        private void gridControlKeywords_CurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventArgs e)
        {
            // Keeps the selection in step whenever a cell becomes current, using the same
            // row-minus-one mapping as gridControlKeywords_CellClick.
            _iKeywordsRowSelected = e.RowIndex - 1;
        }
        /// <summary>
        /// After confirmation, rejects every change since the last load or AcceptChanges for the
        /// page picked by tabControlMain and its inner tab, then refreshes that page's grid.
        /// Cancel, main tabs other than 1, 2 and 5, and inner tabs with no case all leave the data
        /// untouched.
        /// </summary>
        private void toolStripButtonUndo_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("Undo all changes to the current page?", "Undo all changes?", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                // Cases go by tab position, so reordering the tabs changes which data is rejected.
                int iTab = tabControlMain.SelectedIndex;
                switch (iTab)
                {
                    case 1:
                        {
                            // The register and AP data sets are rejected without refreshing any
                            // grid; the bound boxes are refreshed to show the restored values.
                            _dataSet.RejectChanges();
                            ((CurrencyManager)this.BindingContext[_dataSet.Tables["CHK_REG_APPLICATION_DATA"]]).Refresh();
                        }
                        break;
                    case 2:
                        {
                            int iAdminTab = tabControlAdmin.SelectedIndex;
                            switch (iAdminTab)
                            {
                                case 0:
                                    {
                                        Database._dataSetCheckbooks.RejectChanges();
                                        gridControlCheckbooks.ResetVolatileData();
                                        gridControlCheckbooks.Refresh();
                                    }
                                    break;
                                case 1:
                                    {
                                        // Rows added with New disappear and edited rows return to
                                        // their saved values. A keyword deleted with the Delete
                                        // button was already written by the adapter, so rejecting
                                        // here does not restore it in the database.
                                        Database._dataSetKeywords.RejectChanges();
                                        gridControlKeywords.ResetVolatileData();
                                        gridControlKeywords.Refresh();
                                    }
                                    break;
                                case 2:
                                    {
                                        Database._dataSetAgents.RejectChanges();
                                        gridControlAgents.ResetVolatileData();
                                        gridControlAgents.Refresh();
                                    }
                                    break;
                                case 3:
                                    {
                                        Database._dataSetApprovers.RejectChanges();
                                        gridControlApprovers.ResetVolatileData();
                                        gridControlApprovers.Refresh();
                                    }
                                    break;
 
                            }
                        }
                        break;
                    case 5:
                        {
                            switch (tabControlAdvAP.SelectedIndex)
                            {
                                case 0:
                                    {
                                        _dataSet.Tables["invoices"].RejectChanges();
                                        gridControlInvoices.ResetVolatileData();
                                        gridControlInvoices.Refresh();
                                    }
                                    break;
                                case 1:
                                    {
                                        // The new-vendors data set is rejected with no grid reset
                                        // in this handler.
                                        this.dataSet_NewVendors.RejectChanges();
                                    }
                                    break;
                                case 2:
                                    {
                                        _dataSet.Tables["addresses"].RejectChanges();
                                        gridControlAddresses.ResetVolatileData();
                                        gridControlAddresses.Refresh();
                                    }
                                    break;
                            }
                        }
                        break;

                }
            }
        }
        /// <summary>
        /// Reports one column fewer than the agents table has, so one of the table's columns has no
        /// grid column of its own; with no table, the grid keeps its own count.
        /// </summary>
        private void gridControlAgents_QueryColCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
        if (Database._dataSetAgents.Tables["CHK_REG_AGENTS"] != null)
        {
            e.Count = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Columns.Count -1;
            e.Handled = true;
        }
        }
	}
}
