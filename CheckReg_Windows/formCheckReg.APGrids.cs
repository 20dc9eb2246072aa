using System;
using System.Windows.Forms;

namespace CheckReg_Windows
{
    public partial class formCheckReg
    {
        /// <summary>
        /// Sorts _dvInvoices when a header cell of columns 1–6 is clicked, and flips that column
        /// between ASC and DESC on each click. Grid columns 1–6 use slots 0–5 of
        /// _sLastInvoicesSortDirections. Columns 7–13 don't sort.
        /// </summary>
        private void SortInvoicesGrid(Syncfusion.Windows.Forms.Grid.GridCurrentCell gcc)
        {
            int iRowIndex = 0;
            // Only the one character after the first colon of the target's text is parsed. If
            // there is no colon or that character is not a digit, iRowIndex stays 0, since
            // TryParse yields 0 on failure. The click then counts as a header click.
            string sTarget = gcc.ExternalMove.Target.ToString();
            int iIndexOfColon = sTarget.IndexOf(':');
            if (iIndexOfColon > -1)
            {
                string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
                int.TryParse(sRowIndex, out iRowIndex);
            }
            // A click on any row but the header leaves the sort as it is.
            if (iRowIndex == 0)
            {
                switch (gcc.ColIndex)
                {
                    case 1:
                        {
                            // A slot holding neither "ASC" nor "DESC" matches no case and leaves
                            // the sort unchanged, so each slot must start as one of the two. A
                            // slot at "DESC" sorts ascending on the next click.
                            switch (_sLastInvoicesSortDirections[0])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "INVOICE_CREATED ASC";
                                    _sLastInvoicesSortDirections[0] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "INVOICE_CREATED DESC";
                                    _sLastInvoicesSortDirections[0] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 2:
                        {
                            switch (_sLastInvoicesSortDirections[1])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "SUPPLIER_CODE ASC";
                                    _sLastInvoicesSortDirections[1] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "SUPPLIER_CODE DESC";
                                    _sLastInvoicesSortDirections[1] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 3:
                        {
                            switch (_sLastInvoicesSortDirections[2])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "SUPPLIER_NAME ASC";
                                    _sLastInvoicesSortDirections[2] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "SUPPLIER_NAME DESC";
                                    _sLastInvoicesSortDirections[2] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 4:
                        {
                            switch (_sLastInvoicesSortDirections[3])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "CHECK_NO ASC";
                                    _sLastInvoicesSortDirections[3] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "CHECK_NO DESC";
                                    _sLastInvoicesSortDirections[3] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 5:
                        {
                            switch (_sLastInvoicesSortDirections[4])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "GRAND_TOTAL ASC";
                                    _sLastInvoicesSortDirections[4] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "GRAND_TOTAL DESC";
                                    _sLastInvoicesSortDirections[4] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 6:
                        {
                            switch (_sLastInvoicesSortDirections[5])
                            {
                                case "DESC":
                                    _dvInvoices.Sort = "CHECK_DATE ASC";
                                    _sLastInvoicesSortDirections[5] = "ASC";
                                    break;
                                case "ASC":
                                    _dvInvoices.Sort = "CHECK_DATE DESC";
                                    _sLastInvoicesSortDirections[5] = "DESC";
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Grid row 0 is the header, so grid row 1 is view row 0. Activating a header cell stores
        /// -1.
        /// </summary>
        private void gridControlInvoices_CurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventArgs e)
        {
            _iInvoiceRowSelected = e.RowIndex - 1;
        }

        /// <summary>
        /// Widths are in pixels for grid columns 1–13. Column 13 is marked handled without a size,
        /// so it keeps the size passed in. Column 0 falls to the grid's default.
        /// </summary>
        private void gridControlInvoices_QueryColWidth(object sender, Syncfusion.Windows.Forms.Grid.GridRowColSizeEventArgs e)
        {
            switch (e.Index)
            {
                case 1:
                    {
                        e.Size = 65;
                        e.Handled = true;
                    }
                    break;
                case 2:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 3:
                    {
                        e.Size = 175;
                        e.Handled = true;
                    }
                    break;
                case 4:
                    {
                        e.Size = 65;
                        e.Handled = true;
                    }
                    break;
                case 5:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 6:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 7:
                    {
                        e.Size = 110;
                        e.Handled = true;
                    }
                    break;
                case 8:
                    {
                        e.Size = 65;
                        e.Handled = true;
                    }
                    break;
                case 9:
                    {
                        e.Size = 200;
                        e.Handled = true;
                    }
                    break;
                case 10:
                    {
                        e.Size = 95;
                        e.Handled = true;
                    }
                    break;
                case 11:
                    {
                        e.Size = 100;
                        e.Handled = true;
                    }
                    break;
                case 12:
                    {
                        e.Size = 500;
                        e.Handled = true;
                    }
                    break;
                case 13:
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The invoices grid is virtual. Row 0 gives the headers, and grid row r shows
        /// _dvInvoices[r - 1], so the rows follow the view's current sort. Column 0 and negative
        /// rows are left to the grid.
        /// </summary>
        private void gridControlInvoices_QueryCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs e)
        {
            try
            {
                if (e.ColIndex > 0 && e.RowIndex >= 0)
                {
                    if (e.RowIndex == 0)
                    {
                        switch (e.ColIndex)
                        {
                            case 1:
                                {
                                    e.Style.Text = "Created";
                                    e.Handled = true;
                                }
                                break;
                            case 2:
                                {
                                    e.Style.Text = "Supplier Code";
                                    e.Handled = true;
                                }
                                break;
                            case 3:
                                {
                                    e.Style.Text = "Supplier Name";
                                    e.Handled = true;
                                }
                                break;
                            case 4:
                                {
                                    e.Style.Text = "Check#";
                                    e.Handled = true;
                                }
                                break;
                            case 5:
                                {
                                    e.Style.Text = "Amount";
                                    e.Handled = true;
                                }
                                break;
                            case 6:
                                {
                                    e.Style.Text = "Check Date";
                                    e.Handled = true;
                                }
                                break;
                            case 7:
                                {
                                    e.Style.Text = "1099 Reportable";
                                    e.Handled = true;
                                }
                                break;
                            case 8:
                                {
                                    e.Style.Text = "AFE";
                                    e.Handled = true;
                                }
                                break;
                            case 9:
                                {
                                    e.Style.Text = "GL Code";
                                    e.Handled = true;
                                }
                                break;
                            case 10:
                                {
                                    e.Style.Text = "Status";
                                    e.Handled = true;
                                }
                                break;
                            case 11:
                                {
                                    e.Style.Text = "Approved By";
                                    e.Handled = true;
                                }
                                break;
                            case 12:
                                {
                                    e.Style.Text = "Payment For";
                                    e.Handled = true;
                                }
                                break;
                            case 13:
                                {
                                    e.Handled = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Rows past the view's end stay blank. The row count comes from the table,
                        // not the view.
                        if ((e.RowIndex - 1) < _dvInvoices.Count)
                        {
                            switch (e.ColIndex)
                            {
                                // Column 1 is the only invoices column that is not read-only. Its
                                // edits go back through SaveCellInfo.
                                case 1:
                                    {
                                        e.Style.CellType = "CheckBox";
                                        // The checkbox compares the cell text with "1" and "0", so
                                        // INVOICE_CREATED is kept as that text.
                                        e.Style.CheckBoxOptions.CheckedValue = "1";
                                        e.Style.CheckBoxOptions.UncheckedValue = "0";
                                        // A null column reads as DBNull, whose ToString is empty.
                                        // The same holds for every column below.
                                        e.Style.CellValue = _dvInvoices[e.RowIndex - 1]["INVOICE_CREATED"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 2:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["SUPPLIER_CODE"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 3:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["SUPPLIER_NAME"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 4:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["CHECK_NO"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 5:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["GRAND_TOTAL"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 6:
                                    {
                                        e.Style.ReadOnly = true;
                                        // CellValueType marks the cell as a date. The text is
                                        // still the value's ToString in the current culture.
                                        e.Style.CellValueType = typeof(DateTime);
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["CHECK_DATE"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 7:
                                    {
                                        e.Style.ReadOnly = true;
                                        // REPORTABLE_1099 shows as a checkbox but can't be changed
                                        // here.
                                        e.Style.CellType = "CheckBox";
                                        e.Style.CheckBoxOptions.CheckedValue = "1";
                                        e.Style.CheckBoxOptions.UncheckedValue = "0";
                                        e.Style.CellValue = _dvInvoices[e.RowIndex - 1]["REPORTABLE_1099"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 8:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["PROJECT_NO"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 9:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["MATL_CODE_COMBO_DISPLAY"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 10:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["CHECK_STATUS"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 11:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["APPROVED_BY"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 12:
                                    {
                                        e.Style.ReadOnly = true;
                                        // Wrapping goes with the 500-pixel width that
                                        // QueryColWidth gives column 12.
                                        e.Style.WrapText = true;
                                        e.Style.Text = _dvInvoices[e.RowIndex - 1]["PAYMENT_FOR"].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 13:
                                    {
                                        // Column 13 is claimed and left empty, in the header and
                                        // in every row.
                                        e.Handled = true;
                                    }
                                    break;
                            }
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
        /// Only column 1 writes back, into view column ColIndex - 1, that is column 0.
        /// INVOICE_CREATED must therefore be the first column of the invoices table.
        /// Convert.ToString turns a null CellValue into an empty string.
        /// </summary>
        private void gridControlInvoices_SaveCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventArgs e)
        {
            if (_dataSet.Tables["invoices"] != null && e.RowIndex > 0 && e.ColIndex > 0)
            {
                switch(e.ColIndex)
                {
                    case 1: 
                        {
                            _dvInvoices[e.RowIndex - 1][e.ColIndex - 1] = Convert.ToString(e.Style.CellValue);
                            e.Handled = true;
                        }
                        break;
                    case 2: 
                        {
                            // Columns 2–13 are marked handled so the grid stores nothing for them.
                            e.Handled = true;
                        }
                        break;
                    case 3:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 4:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 5:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 6:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 7:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 8:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 9:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 10:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 11:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 12:
                        {
                            e.Handled = true;
                        }
                        break;
                    case 13:
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// There is one grid row per table row. Without an "invoices" table, the count is left to
        /// the grid.
        /// </summary>
        private void gridControlInvoices_QueryRowCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
            if (_dataSet.Tables["invoices"] != null)
            {
                e.Count = _dataSet.Tables["invoices"].Rows.Count;
                e.Handled = true;
            }
        }

        private void gridControlInvoices_DataChanged(object sender, EventArgs e)
        {
            // Slot 0 of CommonProperties.APHasChanges belongs to the invoices grid. The addresses
            // grid uses slot 2.
            toolStripButtonSave.Enabled = true;
            CommonProperties.APHasChanges[0] = true;
        }

        private void gridControlInvoices_CurrentCellChanged(object sender, EventArgs e)
        {
            toolStripButtonSave.Enabled = true;
            CommonProperties.APHasChanges[0] = true;
        }

        /// <summary>
        /// The column count follows the invoices table, while only columns 1–13 are drawn here. Any
        /// further table column is left to the grid.
        /// </summary>
        private void gridControlInvoices_QueryColCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
            if (_dataSet.Tables["invoices"] != null)
            {
                e.Count = _dataSet.Tables["invoices"].Columns.Count;
                e.Handled = true;
            }
        }

        private void gridControlAddresses_CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // A click in the checkbox column of a data row counts as a change. A click in the
            // header row sorts.
            if (e.ColIndex == 1 && e.RowIndex > 0)
            {
                toolStripButtonSave.Enabled = true;
                CommonProperties.APHasChanges[2] = true;
            }
            else if (e.RowIndex == 0)
            {
                Syncfusion.Windows.Forms.Grid.GridCurrentCell gcc;
                gcc = this.gridControlAddresses.CurrentCell;
                SortNewAddressGrid(gcc);
            }
        }

        /// <summary>
        /// Parses and toggles as SortInvoicesGrid does, for _dvNewAddresses. Column 4 (Tax ID)
        /// doesn't sort, so grid columns 5–8 use slots 3–6, one below ColIndex - 1.
        /// </summary>
        private void SortNewAddressGrid(Syncfusion.Windows.Forms.Grid.GridCurrentCell gcc)
        {
            int iRowIndex = 0;
            string sTarget = gcc.ExternalMove.Target.ToString();
            int iIndexOfColon = sTarget.IndexOf(':');
            if (iIndexOfColon > -1)
            {
                string sRowIndex = sTarget.Substring(iIndexOfColon + 1, 1);
                int.TryParse(sRowIndex, out iRowIndex);
            }
            if (iRowIndex == 0)
            {
                switch (gcc.ColIndex)
                {
                    case 1:
                        {
                            switch (_sLastNewAddressSortDirection[0])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "ADDRESS_EXISTS ASC";
                                    _sLastNewAddressSortDirection[0] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "ADDRESS_EXISTS DESC";
                                    _sLastNewAddressSortDirection[0] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 2:
                        {
                            switch (_sLastNewAddressSortDirection[1])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_CODE ASC";
                                    _sLastNewAddressSortDirection[1] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_CODE DESC";
                                    _sLastNewAddressSortDirection[1] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 3:
                        {
                            switch (_sLastNewAddressSortDirection[2])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_NAME ASC";
                                    _sLastNewAddressSortDirection[2] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_NAME DESC";
                                    _sLastNewAddressSortDirection[2] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 5:
                        {
                            switch (_sLastNewAddressSortDirection[3])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_ADDRESS ASC";
                                    _sLastNewAddressSortDirection[3] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_ADDRESS DESC";
                                    _sLastNewAddressSortDirection[3] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 6:
                        {
                            switch (_sLastNewAddressSortDirection[4])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_CITY ASC";
                                    _sLastNewAddressSortDirection[4] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_CITY DESC";
                                    _sLastNewAddressSortDirection[4] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 7:
                        {
                            switch (_sLastNewAddressSortDirection[5])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_STATE ASC";
                                    _sLastNewAddressSortDirection[5] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_STATE DESC";
                                    _sLastNewAddressSortDirection[5] = "DESC";
                                    break;
                            }
                        }
                        break;
                    case 8:
                        {
                            switch (_sLastNewAddressSortDirection[6])
                            {
                                case "DESC":
                                    _dvNewAddresses.Sort = "SUPPLIER_ZIP_CODE ASC";
                                    _sLastNewAddressSortDirection[6] = "ASC";
                                    break;
                                case "ASC":
                                    _dvNewAddresses.Sort = "SUPPLIER_ZIP_CODE DESC";
                                    _sLastNewAddressSortDirection[6] = "DESC";
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        private void gridControlAddresses_CurrentCellActivating(object sender, Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventArgs e)
        {
            // As for invoices, activating a header cell stores -1.
            _iNewAddressRowSelected = e.RowIndex - 1;
        }

        /// <summary>
        /// Column 8 (Zip) has no case, so it keeps the grid's default width.
        /// </summary>
        private void gridControlAddresses_QueryColWidth(object sender, Syncfusion.Windows.Forms.Grid.GridRowColSizeEventArgs e)
        {
            switch (e.Index)
            {
                case 1:
                    {
                        e.Size = 65;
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
                        e.Size = 200;
                        e.Handled = true;
                    }
                    break;
                case 4:
                    {
                        e.Size = 265;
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
                        e.Size = 130;
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void gridControlAddresses_QueryColCount(object sender, Syncfusion.Windows.Forms.Grid.GridRowColCountEventArgs e)
        {
            if (_dataSet.Tables["addresses"] != null)
            {
                // The column count follows the addresses table, while only columns 1–8 are drawn.
                e.Count = _dataSet.Tables["addresses"].Columns.Count;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Address cells are read by position: grid column c shows view column c - 1. The table's
        /// columns must therefore run in header order, starting ADDRESS_EXISTS, SUPPLIER_CODE,
        /// SUPPLIER_NAME, which are the names the sort uses.
        /// </summary>
        private void gridControlAddresses_QueryCellInfo(object sender, Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventArgs e)
        {
            try
            {
                if (e.ColIndex > 0 && e.RowIndex >= 0)
                {
                    if (e.RowIndex == 0)
                    {
                        switch (e.ColIndex)
                        {
                            case 1:
                                {
                                    e.Style.Text = "Added";
                                    e.Handled = true;
                                }
                                break;
                            case 2:
                                {
                                    e.Style.Text = "Supplier Code";
                                    e.Handled = true;
                                }
                                break;
                            case 3:
                                {
                                    e.Style.Text = "Supplier Name";
                                    e.Handled = true;
                                }
                                break;
                            case 4:
                                {
                                    e.Style.Text = "Tax ID";
                                    e.Handled = true;
                                }
                                break;
                            case 5:
                                {
                                    e.Style.Text = "Address";
                                    e.Handled = true;
                                }
                                break;
                            case 6:
                                {
                                    e.Style.Text = "City";
                                    e.Handled = true;
                                }
                                break;
                            case 7:
                                {
                                    e.Style.Text = "State";
                                    e.Handled = true;
                                }
                                break;
                            case 8:
                                {
                                    e.Style.Text = "Zip";
                                    e.Handled = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // The bound is the table's row count while cells come from the view, so
                        // the view must hold every row of the table.
                        if ((e.RowIndex - 1) < _dataSet.Tables["addresses"].Rows.Count)
                        {
                            switch (e.ColIndex)
                            {
                                case 1:
                                    {
                                        e.Style.CellType = "CheckBox";
                                        e.Style.CheckBoxOptions.CheckedValue = "1";
                                        e.Style.CheckBoxOptions.UncheckedValue = "0";
                                        e.Style.CellValue = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 2:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 3:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 4:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 5:
                                    {
                                        // Address is the one text column left editable.
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 6:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 7:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                                case 8:
                                    {
                                        e.Style.ReadOnly = true;
                                        e.Style.Text = _dvNewAddresses[e.RowIndex - 1][e.ColIndex - 1].ToString();
                                        e.Handled = true;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the invoices grid, this runs once per cell drawn, so a failure can repeat
                // for each cell.
                MessageBox.Show(ex.Message);
                ErrorHandler.LogError(ex);
            }
        }
    }
}
