/*
 * Displays and edits the checkbook table in a Syncfusion grid that holds no data of its own: the
 * count handlers size it from the CHK_REG_CHECKBOOK_ADMIN table, QueryCellInfo supplies header
 * text, cell types and values from _dvCheckbooks, and SaveCellInfo writes edits back. Grid row r
 * maps to view row r-1 throughout. Cell clicks and cell activation store the chosen view row in
 * _iCheckbookRowSelected, which the delete button reads. Clicks on the header row re-sort
 * _dvCheckbooks by flipping one entry per column in _sLastCheckbookSortDirections. Closing the
 * agent dropdown copies that agent's id and names into the row. The new-row button adds rows to
 * the table, and the delete button sends deletions to the database through
 * oracleDataAdapterCheckbooks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.DirectoryServices;

using Syncfusion.Windows.Forms.Grid;

namespace CheckReg_Windows
{
	public partial class formCheckReg : System.Windows.Forms.Form
	{
		private void textBoxAmount_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void textBoxAmount_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Sizes the grid's columns from the table's column count plus one. When the table is
		/// absent the event is left unhandled, so the grid keeps whatever column count it already
		/// has.
		/// </summary>
		private void gridControlCheckbooks_QueryColCount(object sender,Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
		{
			if (Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"] != null)
			{
				// For example, a table with 16 columns gives a count of 17.
				e.Count = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].Columns.Count + 1;
				e.Handled = true;
			}
		}
        
		/// <summary>
		/// Called for every cell the grid needs to draw. Row 0 gets header captions, and rows from
		/// 1 up get data from _dvCheckbooks at RowIndex-1, so grid row 1 shows view row 0. Column 0
		/// and any column above 16 are left unhandled. Because the style is rebuilt on each query,
		/// cell types, choice lists and read-only flags set here apply again every time a cell is
		/// redrawn.
		/// </summary>
		private void gridControlCheckbooks_QueryCellInfo(object sender,Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs e)
		{
			try
			{
				// A negative RowIndex or a ColIndex of 0 is skipped, so column 0 and any negative
				// index get the grid's default style.
				if (e.ColIndex > 0 && e.RowIndex >= 0)
				{
					if (e.RowIndex == 0)
					{
						switch (e.ColIndex)
						{
							case 1:
								e.Style.Text = "Begining Check#";
								e.Handled = true;
								break;
							case 2:
								e.Style.Text = "Ending Check#";
								e.Handled = true;
								break;
							case 3:
								e.Style.Text = "Date Issued";
								e.Handled = true;
								break;
							case 4:
								e.Style.Text = "Issued By";
								e.Handled = true;
								break;
							case 5:
								e.Style.Text = "Recieved By";
								e.Handled = true;
								break;
							case 6:
								e.Style.Text = "Status";
								e.Handled = true;
								break;
							case 7:
								e.Style.Text = "Issued To";
								e.Handled = true;
								break;
							case 8:
								e.Style.Text = "Agent";
								e.Handled = true;
								break;
							case 9:
								e.Style.Text = "Agent's First Name";
								e.Handled = true;
								break;
							case 10:
								e.Style.Text = "Agent's Last Name";
								e.Handled = true;
								break;
							case 11:
								e.Style.Text = "Agent ID";
								e.Handled = true;
								break;
							case 12:
								e.Style.Text = "Company";
								e.Handled = true;
								break;
							case 13:
								e.Style.Text = "Sequence No";
								e.Handled = true;
								break;
							case 14:
								e.Style.Text = "Date Returned";
								e.Handled = true;
								break;
							case 15:
								e.Style.Text = "Modified By";
								e.Handled = true;
								break;
							case 16:
								e.Style.Text = "Date Modified";
								e.Handled = true;
								break;
							default:
								break;
						}
					}
					else
					{
						// Each data value goes through ToString, so a DBNull field shows as empty
						// text and a date shows in the current culture's format.
						switch (e.ColIndex)
						{
							case 1:
								e.Style.Text = _dvCheckbooks[e.RowIndex-1]["BEGIN_CHECK_NO"].ToString();
								e.Handled = true;
								break;
							case 2:
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["END_CHECK_NO"].ToString();
								e.Handled = true;
								break;
							case 3:
                                // The date columns 3, 14 and 16 use a calendar cell whose value
                                // type is DateTime, so edited text is treated as a date before
                                // SaveCellInfo stores it.
                                e.Style.CellType = "MonthCalendar";
                                e.Style.CellValueType = typeof(System.DateTime);
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["ISSUE_DATE"].ToString();
								e.Handled = true;
								break;
							case 4:
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["ISSUED_BY"].ToString();
								e.Handled = true;
								break;
							case 5:
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["RECEIVED_BY"].ToString();
								e.Handled = true;
								break;
							case 7:
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["ISSUED_TO"].ToString();
								e.Handled = true;
								break;
							// Status is a resizable combo with two fixed choices. A fresh
							// StringCollection is made on each query, so the choices are not
							// shared between cells.
							case 6:
                                e.Style.CellType = "ComboBox";
                                e.Style.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Resizable;
                                System.Collections.Specialized.StringCollection choice = new System.Collections.Specialized.StringCollection();
                                e.Style.ChoiceList = choice;
                                e.Style.ChoiceList.Add("Issued");
                                e.Style.ChoiceList.Add("Closed");
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["CHECKBOOK_STATUS"].ToString();
								e.Handled = true;
								break;
							// The agent combo is bound to _dtAgents: it shows AGENT_NAME and holds
							// AGENT_ID. No Text is set from the row here. The agent's id and names
							// reach the row through columns 9 to 11, which the dropdown-close
							// handler fills.
							case 8:
								e.Style.CellType = "ComboBox";
								e.Style.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
								e.Style.DataSource = _dtAgents;
								e.Style.DisplayMember = "AGENT_NAME";
								e.Style.ValueMember = "AGENT_ID";
								e.Handled = true;
								break;
							// First name is read-only here, and so are Agent ID, Company, Sequence
							// No and Modified By below. Last name in column 10 has no read-only
							// flag.
							case 9:
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["AGENT_FNAME"].ToString();
								e.Style.ReadOnly = true;
								e.Handled = true;
								break;
							case 10:
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["AGENT_LNAME"].ToString();
								e.Handled = true;
								break;
							case 11:
                                e.Style.Text = _dvCheckbooks[e.RowIndex-1]["AGENT_ID"].ToString();
                                e.Style.ReadOnly = true;
								e.Handled = true;
								break;
							// Company is a combo with two fixed choices but is also marked
							// read-only. Its value is written by code in the dropdown-close
							// handler.
							case 12:
								e.Style.CellType = "ComboBox";
								e.Style.DropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Resizable;
                                System.Collections.Specialized.StringCollection company_choice = new System.Collections.Specialized.StringCollection();
                                e.Style.ChoiceList = company_choice;
                                e.Style.ChoiceList.Add("SELSARIX");
                                e.Style.ChoiceList.Add("Enterprise");
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["COMPANY"].ToString();
                                e.Style.ReadOnly = true;
								e.Handled = true;
								break;
							case 13:
								e.Style.ReadOnly = true;
								e.Style.Text = _dvCheckbooks[e.RowIndex-1]["SEQUENCE_NO"].ToString();
								e.Handled = true;
								break;
							case 14:
								e.Style.CellType = "MonthCalendar";
                                e.Style.CellValueType = typeof(System.DateTime);
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["DATE_RETURNED"].ToString();
								e.Handled = true;
                                break;
							case 15:
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["LAST_MOD_USER"].ToString();
								e.Style.ReadOnly = true;
								e.Handled = true;
								break;
							case 16:
								e.Style.CellType = "MonthCalendar";
                                e.Style.CellValueType = typeof(System.DateTime);
                                e.Style.Text = _dvCheckbooks[e.RowIndex - 1]["LAST_MOD_DATE"].ToString();
								e.Handled = true;
								break;
							default:
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}
		
		/// <summary>
		/// Row count comes from the table's view, _dvCheckbooks, so a row deleted and not yet
		/// removed is not counted. There is no "+1" for the header row here, unlike the column
		/// count.
		/// </summary>
		private void gridControlCheckbooks_QueryRowCount(object sender,Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
		{
			// The row indexes used in the other handlers go into _dvCheckbooks, while this count
			// comes from the table's DefaultView. They agree only while _dvCheckbooks refers to
			// that DefaultView; the delete handler sets it back to DefaultView after each
			// deletion.
			if (Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"] != null)
			{
				e.Count = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].DefaultView.Count;
				e.Handled = true;
			}
		}
        
		/// <summary>
		/// Writes an edited cell back into the view row it came from, using the same RowIndex-1
		/// mapping as QueryCellInfo. Header row 0 and column 0 are ignored. Convert.ToString
		/// stores every value as text (an empty cell as empty text), including dates and numbers, so the column types of the
		/// DataTable decide how the text is converted.
		/// </summary>
		private void gridControlCheckbooks_SaveCellInfo(object sender,Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventArgs e)
		{
			if (Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"] != null)
			{
				// For example, an edit in grid row 3, column 7 stores the text in ISSUED_TO of
				// view row 2.
				if (e.RowIndex > 0 && e.ColIndex > 0)
				{
					switch (e.ColIndex)
					{
						case 1:
                            _dvCheckbooks[e.RowIndex - 1]["BEGIN_CHECK_NO"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 2:
                            _dvCheckbooks[e.RowIndex - 1]["END_CHECK_NO"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 3:
                            _dvCheckbooks[e.RowIndex - 1]["ISSUE_DATE"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 5:
                            _dvCheckbooks[e.RowIndex - 1]["RECEIVED_BY"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 6:
                            _dvCheckbooks[e.RowIndex - 1]["CHECKBOOK_STATUS"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 7:
                            _dvCheckbooks[e.RowIndex - 1]["ISSUED_TO"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						// Issued By is written by position rather than by name: ColIndex-1 gives
						// table column index 3. This is correct only while the table's fourth
						// column is the one QueryCellInfo reads as ISSUED_BY.
						case 4:
                            _dvCheckbooks[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						// The agent combo's own value is marked handled but never stored. The row
						// keeps the agent only through the id and name columns, which the dropdown
						// handler sets.
						case 8:
							e.Handled = true;
							break;
						case 9:
                            _dvCheckbooks[e.RowIndex-1]["AGENT_FNAME"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 10:
                            _dvCheckbooks[e.RowIndex-1]["AGENT_LNAME"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 11:
                            _dvCheckbooks[e.RowIndex-1]["AGENT_ID"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 12:
                            _dvCheckbooks[e.RowIndex-1]["COMPANY"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 13:
                            _dvCheckbooks[e.RowIndex - 1]["SEQUENCE_NO"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 14:
                            _dvCheckbooks[e.RowIndex - 1]["DATE_RETURNED"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 15:
                            _dvCheckbooks[e.RowIndex - 1]["LAST_MOD_USER"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						case 16:
                            _dvCheckbooks[e.RowIndex - 1]["LAST_MOD_DATE"] = Convert.ToString(e.Style.CellValue);
							e.Handled = true;
							break;
						default:
							break;
					}
				}
			}
		}
	
		/// <summary>
		/// Runs when a combo dropdown in the grid closes, and copies the chosen item into the row.
		/// The renderer is cast as a combo renderer, so cb is null for any other cell type.
		/// </summary>
		private void gridControlCheckbooks_CurrentCellCloseDropDown(object sender,Syncfusion.Windows.Forms.PopupClosedEventArgs e)
		{
			Syncfusion.Windows.Forms.Grid.GridCurrentCell CurrentCell = this.gridControlCheckbooks.CurrentCell;
			Syncfusion.Windows.Forms.Grid.GridComboBoxCellRenderer cb = CurrentCell.Renderer as Syncfusion.Windows.Forms.Grid.GridComboBoxCellRenderer;
			// Column 8 is the agent combo. Its choice fills Agent ID (11), first name (9) and last
			// name (10) of the same grid row.
			if (CurrentCell.ColIndex == 8)
			{
				try
				{
					if (cb != null)
					{
						// The agent row read is the one at SelectedIndex - 1 in
						// Database._dataSetAgents' CHK_REG_AGENTS table, not in the _dtAgents list
						// shown in the combo. For example, selecting list item 3 copies fields
						// from table row 2. A selection of item 0 gives index -1, which throws;
						// the catch below then shows and logs the error.
						if (cb.ListBoxPart.SelectedIndex > -1)
						{
							gridControlCheckbooks[CurrentCell.RowIndex,11].CellValue = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Rows[cb.ListBoxPart.SelectedIndex - 1]["AGENT_ID"].ToString();
							gridControlCheckbooks[CurrentCell.RowIndex,9].CellValue = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Rows[cb.ListBoxPart.SelectedIndex - 1]["AGENT_FNAME"].ToString();
							gridControlCheckbooks[CurrentCell.RowIndex,10].CellValue = Database._dataSetAgents.Tables["CHK_REG_AGENTS"].Rows[cb.ListBoxPart.SelectedIndex - 1]["AGENT_LNAME"].ToString();
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					ErrorHandler.LogError(ex);
				}
			}
			else if (CurrentCell.ColIndex == 12)
			{
				// Unlike the agent branch, this branch and the next have no null check on cb and
				// no try/catch, so they rely on the cell having a combo renderer. A dropdown closed
				// with no item selected leaves the cell as it was.
				if (cb.ListBoxPart.SelectedItem != null)
					gridControlCheckbooks[CurrentCell.RowIndex, 12].CellValue = cb.ListBoxPart.SelectedItem.ToString();
			}
			else if (CurrentCell.ColIndex == 6)
			{
				if (cb.ListBoxPart.SelectedItem != null)
					gridControlCheckbooks[CurrentCell.RowIndex, 6].CellValue = cb.ListBoxPart.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// Stores the clicked grid row as a view row index, so a click on the header row gives -1,
		/// which the delete button reads as no selection. A click on row 0 also sorts by the
		/// clicked column.
		/// </summary>
		private void gridControlCheckbooks_CellClick(object sender, GridCellClickEventArgs e)
		{
			_iCheckbookRowSelected = e.RowIndex - 1;
			_iCheckbookColSelected = e.ColIndex;
			if (e.RowIndex == 0)
			{
				Syncfusion.Windows.Forms.Grid.GridCurrentCell gcc = this.gridControlCheckbooks.CurrentCell;
				SortCheckbooksGrid(gcc);
			}
		}

		/// <summary>
		/// Sorts _dvCheckbooks by the column of the current cell, flipping between ascending and
		/// descending on each call. It reads a row number from the text of gcc.ExternalMove.Target
		/// and sorts only when that number is 0.
		/// </summary>
		private void SortCheckbooksGrid(Syncfusion.Windows.Forms.Grid.GridCurrentCell gcc)
		{
			int iRowIndex = 0;
			// Only the single character after the first colon is parsed. With no colon, or a
			// non-digit after it, iRowIndex stays 0 and the sort goes ahead. If the character
			// after the colon is '3', iRowIndex becomes 3 and nothing is sorted.
			string sTarget = gcc.ExternalMove.Target.ToString();
			int iIndexOfColon = sTarget.IndexOf(':');
			if (iIndexOfColon > -1)
			{
				string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
				int.TryParse(sRowIndex, out iRowIndex);
			}
			if (iRowIndex == 0)
			{
				// Column n uses entry n-1 of _sLastCheckbookSortDirections. An entry of "ASC"
				// causes a descending sort and becomes "DESC", and the reverse. Any other value
				// leaves the sort and the entry unchanged. Column 8, the agent combo, has no case,
				// so it cannot be sorted.
				switch (gcc.ColIndex)
				{
					case 1:
						switch (_sLastCheckbookSortDirections[0])
						{
							case "ASC":
								_dvCheckbooks.Sort = "BEGIN_CHECK_NO DESC";
								_sLastCheckbookSortDirections[0] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "BEGIN_CHECK_NO ASC";
								_sLastCheckbookSortDirections[0] = "ASC";
								break;
						}
						break;
					case 2:
						switch (_sLastCheckbookSortDirections[1])
						{
							case "ASC":
								_dvCheckbooks.Sort = "END_CHECK_NO DESC";
								_sLastCheckbookSortDirections[1] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "END_CHECK_NO ASC";
								_sLastCheckbookSortDirections[1] = "ASC";
								break;
						}
						break;
					case 3:
						switch (_sLastCheckbookSortDirections[2])
						{
							case "ASC":
								_dvCheckbooks.Sort = "ISSUE_DATE DESC";
								_sLastCheckbookSortDirections[2] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "ISSUE_DATE ASC";
								_sLastCheckbookSortDirections[2] = "ASC";
								break;
						}
						break;
					case 4:
						switch (_sLastCheckbookSortDirections[3])
						{
							case "ASC":
								_dvCheckbooks.Sort = "ISSUED_BY DESC";
								_sLastCheckbookSortDirections[3] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "ISSUED_BY ASC";
								_sLastCheckbookSortDirections[3] = "ASC";
								break;
						}
						break;
					case 5:
						switch (_sLastCheckbookSortDirections[4])
						{
							case "ASC":
								_dvCheckbooks.Sort = "RECEIVED_BY DESC";
								_sLastCheckbookSortDirections[4] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "RECEIVED_BY ASC";
								_sLastCheckbookSortDirections[4] = "ASC";
								break;
						}
						break;
					case 6:
						switch (_sLastCheckbookSortDirections[5])
						{
							case "ASC":
								_dvCheckbooks.Sort = "CHECKBOOK_STATUS DESC";
								_sLastCheckbookSortDirections[5] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "CHECKBOOK_STATUS ASC";
								_sLastCheckbookSortDirections[5] = "ASC";
								break;
						}
						break;
					case 7:
						switch (_sLastCheckbookSortDirections[6])
						{
							case "ASC":
								_dvCheckbooks.Sort = "ISSUED_TO DESC";
								_sLastCheckbookSortDirections[6] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "ISSUED_TO ASC";
								_sLastCheckbookSortDirections[6] = "ASC";
								break;
						}
						break;
					case 9:
						switch (_sLastCheckbookSortDirections[8])
						{
							case "ASC":
								_dvCheckbooks.Sort ="AGENT_FNAME DESC";
								_sLastCheckbookSortDirections[8] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "AGENT_FNAME ASC";
								_sLastCheckbookSortDirections[8] = "ASC";
								break;
						}
						break;
					case 10:
						switch (_sLastCheckbookSortDirections[9])
						{
							case "ASC":
								_dvCheckbooks.Sort = "AGENT_LNAME DESC";
								_sLastCheckbookSortDirections[9] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "AGENT_LNAME ASC";
								_sLastCheckbookSortDirections[9] = "ASC";
								break;
						}
						break;
					case 11:
						switch (_sLastCheckbookSortDirections[10])
						{
							case "ASC":
								_dvCheckbooks.Sort = "AGENT_ID DESC";
								_sLastCheckbookSortDirections[10] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "AGENT_ID ASC";
								_sLastCheckbookSortDirections[10] = "ASC";
								break;
						}
						break;
					case 12:
						switch (_sLastCheckbookSortDirections[11])
						{
							case "ASC":
								_dvCheckbooks.Sort = "COMPANY DESC";
								_sLastCheckbookSortDirections[11] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "COMPANY ASC";
								_sLastCheckbookSortDirections[11] = "ASC";
								break;
						}
						break;
					case 13:
						switch (_sLastCheckbookSortDirections[12])
						{
							case "ASC":
								_dvCheckbooks.Sort = "SEQUENCE_NO DESC";
								_sLastCheckbookSortDirections[12] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "SEQUENCE_NO ASC";
								_sLastCheckbookSortDirections[12] = "ASC";
								break;
						}
						break;
					case 14:
						switch (_sLastCheckbookSortDirections[13])
						{
							case "ASC":
								_dvCheckbooks.Sort = "DATE_RETURNED DESC";
								_sLastCheckbookSortDirections[13] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "DATE_RETURNED ASC";
								_sLastCheckbookSortDirections[13] = "ASC";
								break;
						}
						break;
					case 15:
						switch (_sLastCheckbookSortDirections[14])
						{
							case "ASC":
								_dvCheckbooks.Sort = "LAST_MOD_USER DESC";
								_sLastCheckbookSortDirections[14] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "LAST_MOD_USER ASC";
								_sLastCheckbookSortDirections[14] = "ASC";
								break;
						}
						break;
					case 16:
						switch (_sLastCheckbookSortDirections[15])
						{
							case "ASC":
								_dvCheckbooks.Sort = "LAST_MOD_DATE DESC";
								_sLastCheckbookSortDirections[15] = "DESC";
								break;
							case "DESC":
								_dvCheckbooks.Sort = "LAST_MOD_DATE ASC";
								_sLastCheckbookSortDirections[15] = "ASC";
								break;
						}
						break;
					default:
						break;
				}
				// The sort changes which row sits at each view index. Clearing the grid's volatile
				// data makes every cell be queried again, so the grid shows the new order. A click
				// in column 0 changes nothing, so it skips the refresh.
				if (gcc.ColIndex > 0)
				{
					this.gridControlCheckbooks.ResetVolatileData();
					this.gridControlCheckbooks.Refresh();
				}
			}
		}

		/// <summary>
		/// Records the selected row whenever a cell becomes current, not only on a click. The same
		/// RowIndex-1 mapping applies, so the header row gives -1.
		/// </summary>
		private void gridControlCheckbooks_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
		{
			_iCheckbookRowSelected = e.RowIndex - 1;
		}

		/// <summary>
		/// Deletes the selected checkbook after a Yes/No prompt that names its check range. With no
		/// row selected (index -1) it only shows a message. Any other answer than Yes leaves the
		/// data unchanged.
		/// </summary>
		private void buttonDeleteCheckbook_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_iCheckbookRowSelected > -1)
				{
					string checkbook = _dvCheckbooks[_iCheckbookRowSelected]["BEGIN_CHECK_NO"].ToString() + " - " + _dvCheckbooks[_iCheckbookRowSelected]["END_CHECK_NO"].ToString();
					DialogResult result = MessageBox.Show("The checkbook " + checkbook + " will be permanently deleted. Do you wish to proceed", "Deleting Row", MessageBoxButtons.YesNo);
					switch (result)
					{
						case DialogResult.Yes:
							// Delete marks the row as deleted in the table. Update then sends that
							// deletion through the adapter, so the two calls must stay in this
							// order.
							_dvCheckbooks[_iCheckbookRowSelected].Delete();
							oracleDataAdapterCheckbooks.Update(Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"]);
							// Pointing _dvCheckbooks back at the DefaultView keeps cell lookups in
							// step with QueryRowCount's count. Resetting the selection to -1 means
							// the next delete needs a fresh selection, so the same index cannot
							// remove a different row.
							_dvCheckbooks = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].DefaultView;
							_iCheckbookRowSelected = -1;
							gridControlCheckbooks.ResetVolatileData();
							gridControlCheckbooks.Refresh();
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
		/// Adds a blank checkbook row that has only a new sequence number and the current user and
		/// time filled in. The row goes into the DataTable only; nothing in this method calls the
		/// adapter, so it is not written to the database here.
		/// </summary>
		private void buttonNewCheckbook_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataRow drCheckbook = Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].NewRow();
				drCheckbook.BeginEdit();
				// The sequence number comes from GetNewSQNO with the "Checkbooks" key. The
				// modified-by and modified-date fields are set at creation, and QueryCellInfo
				// shows them read-only or as a calendar.
				drCheckbook["SEQUENCE_NO"] = GetNewSQNO("Checkbooks");
				drCheckbook["LAST_MOD_USER"]= System.Environment.UserName;
				drCheckbook["LAST_MOD_DATE"]= System.DateTime.Now;
				drCheckbook.EndEdit();
				// Inserting at position 0 places the row first in table order. With no sort set on
				// the view it appears at grid row 1; with a sort set, the DefaultView places it by
				// that sort.
				Database._dataSetCheckbooks.Tables["CHK_REG_CHECKBOOK_ADMIN"].Rows.InsertAt(drCheckbook,0);
                
                // Clearing the grid's cached cell data makes the count and cell handlers run
                // again, so the new row appears.
                this.gridControlCheckbooks.ResetVolatileData();
                this.gridControlCheckbooks.Refresh();
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}
	}
}
