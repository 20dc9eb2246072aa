// Stands in for Syncfusion's virtual grid Syncfusion.Windows.Forms.Grid.GridControl, built on a DataGridView in
// virtual mode. The grid keeps no data: it asks for its counts, widths and cells through the Query* events when it
// is shown and after ResetVolatileData/Refresh, and hands edits back through SaveCellInfo.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Nothing is stored here. Rebuild runs only once the grid has a handle and is visible, with
    /// _bDirty marking a rebuild still due. It asks the column and row counts and takes each
    /// column's row 1 style to pick a text, check box or combo column, replacing a column only when
    /// the kind string kept in its Tag changes. It then takes header text from row 0 and widths
    /// from QueryColWidth, where a size of 0 or less hides the column. Cell values come from
    /// QueryCellInfo on CellValueNeeded, and that style is kept in _lastStyle so the CellFormatting
    /// that follows for the same cell reuses it instead of asking again. Edits reach handlers
    /// through Save, which raises SaveCellInfo; it is called from CellValuePushed, from a check box
    /// toggling between its CheckedValue and UncheckedValue, and from an indexer style's CellValue
    /// setter.
    /// </summary>
    public class GridControl : GridControlBase
    {
        private int _iRowCount;
        private int _iColCount;
        // counts, widths and columns must be asked for again once the grid can show them
        private bool _bDirty = true;
        // the row 1 style of each column, which decides the column's kind of cell
        private readonly List<GridStyleInfo> _colStyles = new List<GridStyleInfo>();
        // cells given WrapText through the indexer
        private readonly HashSet<long> _wrapCells = new HashSet<long>();
        // the style just asked for the cell being painted, used once more for its formatting
        private GridStyleInfo _lastStyle;
        private int _iLastRow, _iLastCol;
        private readonly GridComboBoxCellRenderer _comboRenderer = new GridComboBoxCellRenderer();
        private readonly GridCellRendererBase _cellRenderer = new GridCellRendererBase();
        private ComboBox _comboHooked;

        public event GridQueryCellInfoEventHandler QueryCellInfo;
        public event GridSaveCellInfoEventHandler SaveCellInfo;
        public event GridRowColCountEventHandler QueryRowCount;
        public event GridRowColCountEventHandler QueryColCount;
        public event GridRowColSizeEventHandler QueryColWidth;
        public event GridCurrentCellActivatingEventHandler CurrentCellActivating;
        public event EventHandler CurrentCellActivated;
        public event EventHandler CurrentCellEditingComplete;
        public event PopupClosedEventHandler CurrentCellCloseDropDown;
        public event GridCurrentCellShowingDropDownEventHandler CurrentCellShowingDropDown;
        public event CancelMouseEventHandler GridControlMouseDown;
        public event EventHandler DataChanged;

        public GridControl()
        {
            Dgv.VirtualMode = true;
            Dgv.CellValueNeeded += delegate(object s, DataGridViewCellValueEventArgs e)
            {
                GridStyleInfo style = Query(e.RowIndex + 1, e.ColumnIndex + 1);
                _lastStyle = style;
                _iLastRow = e.RowIndex + 1;
                _iLastCol = e.ColumnIndex + 1;
                e.Value = style.CellValue ?? "";
            };
            Dgv.CellFormatting += OnCellFormatting;
            Dgv.CellValuePushed += delegate(object s, DataGridViewCellValueEventArgs e) { Save(e.RowIndex + 1, e.ColumnIndex + 1, e.Value); };
            Dgv.CellBeginEdit += delegate(object s, DataGridViewCellCancelEventArgs e)
            {
                e.Cancel = Query(e.RowIndex + 1, e.ColumnIndex + 1).ReadOnly;
            };
            Dgv.CellParsing += delegate(object s, DataGridViewCellParsingEventArgs e)
            {
                if (_colStyles[e.ColumnIndex].CellType == "Currency")
                {
                    e.Value = _colStyles[e.ColumnIndex].CurrencyEdit.Parse(e.Value as string);
                    e.ParsingApplied = true;
                }
            };
            Dgv.CellValidating += OnCellValidating;
            Dgv.EditingControlShowing += OnEditingControlShowing;
            Dgv.CellEndEdit += delegate
            {
                if (CurrentCellEditingComplete != null)
                    CurrentCellEditingComplete(this, EventArgs.Empty);
            };
            Dgv.MouseDown += delegate
            {
                if (GridControlMouseDown != null)
                    GridControlMouseDown(this, new CancelMouseEventArgs());
            };
        }

        /// <summary>The cell at grid row and column; setting its CellValue saves it through SaveCellInfo.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                GridStyleInfo style = Query(rowIndex, colIndex);
                style.CellValueSet = delegate(object value) { Save(rowIndex, colIndex, value); };
                style.WrapTextSet = delegate(bool wrap)
                {
                    if (wrap) _wrapCells.Add(Key(rowIndex, colIndex));
                    else _wrapCells.Remove(Key(rowIndex, colIndex));
                    Dgv.Invalidate();
                };
                return style;
            }
        }

        /// <summary>The number of data rows, as QueryRowCount gives it now.</summary>
        public int RowCount
        {
            // Only a getter here, where Syncfusion's GridControl also lets RowCount be set; this
            // count comes from QueryRowCount when a handler sets Handled, and otherwise stays the
            // last one asked.
            get { return _iRowCount = Count(QueryRowCount, _iRowCount); }
        }

        /// <summary>Forgets all that was asked; counts, widths and cells are asked again.</summary>
        public void ResetVolatileData()
        {
            _bDirty = true;
            _lastStyle = null;
            if (CanQuery)
                Rebuild();
        }

        public override void Refresh()
        {
            if (_bDirty && CanQuery)
                Rebuild();
            _lastStyle = null;
            base.Refresh();
        }

        // nothing is asked before the grid is on screen: the handlers' data may not exist yet
        private bool CanQuery { get { return IsHandleCreated && Visible; } }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (_bDirty && CanQuery)
                Rebuild();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_bDirty && CanQuery)
                Rebuild();
        }

        private static long Key(int rowIndex, int colIndex)
        {
            return ((long)rowIndex << 32) | (uint)colIndex;
        }

        private int Count(GridRowColCountEventHandler handler, int count)
        {
            GridRowColCountEventArgs e = new GridRowColCountEventArgs(count);
            if (handler != null)
                handler(this, e);
            return e.Handled ? e.Count : count;
        }

        private GridStyleInfo Query(int rowIndex, int colIndex)
        {
            GridQueryCellInfoEventArgs e = new GridQueryCellInfoEventArgs(rowIndex, colIndex, new GridStyleInfo());
            if (QueryCellInfo != null)
                QueryCellInfo(this, e);
            if (_wrapCells.Contains(Key(rowIndex, colIndex)))
                e.Style.WrapText = true;
            return e.Style;
        }

        private void Save(int rowIndex, int colIndex, object value)
        {
            GridStyleInfo style = new GridStyleInfo();
            style.CellValue = value ?? "";
            if (SaveCellInfo != null)
                SaveCellInfo(this, new GridSaveCellInfoEventArgs(rowIndex, colIndex, style));
            _lastStyle = null;
            Dgv.Invalidate();
        }

        // asks the counts, the columns' kinds, headers and widths, and lays the DataGridView out to match
        private void Rebuild()
        {
            _bDirty = false;
            _lastStyle = null;
            int iCols = _iColCount = Count(QueryColCount, _iColCount);
            int iRows = _iRowCount = Count(QueryRowCount, _iRowCount);
            if (Dgv.IsCurrentCellInEditMode)
                Dgv.CancelEdit();
            while (Dgv.Columns.Count > iCols)
                Dgv.Columns.RemoveAt(Dgv.Columns.Count - 1);
            _colStyles.Clear();
            for (int c = 1; c <= iCols; c++)
            {
                GridStyleInfo style = iRows > 0 ? Query(1, c) : new GridStyleInfo();
                _colStyles.Add(style);
                string sKind = style.CellType + "|" + string.Join("\n", style.Choices().ToArray()) + "|"
                    + style.CheckBoxOptions.CheckedValue + "|" + style.CheckBoxOptions.UncheckedValue;
                if (c > Dgv.Columns.Count || (string)Dgv.Columns[c - 1].Tag != sKind)
                {
                    DataGridViewColumn col = NewColumn(style);
                    col.Tag = sKind;
                    if (c <= Dgv.Columns.Count)
                        Dgv.Columns.RemoveAt(c - 1);
                    Dgv.Columns.Insert(c - 1, col);
                }
                Dgv.Columns[c - 1].HeaderText = Query(0, c).Text;
            }
            for (int c = 0; c <= iCols; c++)
            {
                int iWidth = c == 0 ? Dgv.RowHeadersWidth : Dgv.Columns[c - 1].Width;
                GridRowColSizeEventArgs e = new GridRowColSizeEventArgs(c, iWidth);
                if (QueryColWidth != null)
                    QueryColWidth(this, e);
                if (c == 0)
                {
                    Dgv.RowHeadersVisible = e.Size > 0;
                    Dgv.RowHeadersWidth = Math.Max(e.Size, 4);
                }
                else
                {
                    Dgv.Columns[c - 1].Visible = e.Size > 0;
                    Dgv.Columns[c - 1].Width = Math.Max(e.Size, Dgv.Columns[c - 1].MinimumWidth);
                }
            }
            Dgv.RowCount = iCols > 0 ? iRows : 0;
            Dgv.Invalidate();
        }

        private static DataGridViewColumn NewColumn(GridStyleInfo style)
        {
            if (style.CellType == "CheckBox")
            {
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.TrueValue = style.CheckBoxOptions.CheckedValue;
                check.FalseValue = style.CheckBoxOptions.UncheckedValue;
                check.ReadOnly = true;
                return check;
            }
            if (style.CellType == "ComboBox")
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                combo.Items.AddRange(style.Choices().ToArray());
                combo.DisplayStyleForCurrentCellOnly = true;
                return combo;
            }
            return new DataGridViewTextBoxColumn();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridStyleInfo style = _lastStyle != null && _iLastRow == e.RowIndex + 1 && _iLastCol == e.ColumnIndex + 1
                ? _lastStyle : Query(e.RowIndex + 1, e.ColumnIndex + 1);
            _lastStyle = null;
            if (style.WrapText)
                e.CellStyle.WrapMode = DataGridViewTriState.True;
            if (style.CellType == "Currency")
            {
                e.Value = style.CurrencyEdit.Format(e.Value);
                e.FormattingApplied = true;
            }
            else if (style.IsDate && e.Value is string)
            {
                DateTime dt;
                if (DateTime.TryParse((string)e.Value, out dt))
                {
                    e.Value = dt.ToShortDateString();
                    e.FormattingApplied = true;
                }
            }
        }

        // a date cell takes only a date (or nothing); an Editable combo takes typed text as a new choice
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Dgv.IsCurrentCellInEditMode)
                return;
            GridStyleInfo style = _colStyles[e.ColumnIndex];
            string sText = Convert.ToString(e.FormattedValue).Trim();
            DateTime dt;
            if (style.IsDate && sText != "" && !DateTime.TryParse(sText, out dt))
                e.Cancel = true;
            DataGridViewComboBoxColumn combo = Dgv.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (combo != null && style.DropDownStyle == GridDropDownStyle.Editable && sText != "" && !combo.Items.Contains(sText))
                combo.Items.Add(sText);
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null)
                return;
            ComboBoxStyle style = _colStyles[Dgv.CurrentCell.ColumnIndex].DropDownStyle == GridDropDownStyle.Editable
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (combo.DropDownStyle != style)
                combo.DropDownStyle = style;
            if (_comboHooked == combo)
                return;
            _comboHooked = combo;
            combo.DropDown += delegate
            {
                if (CurrentCellShowingDropDown != null)
                    CurrentCellShowingDropDown(this, new GridCurrentCellShowingDropDownEventArgs());
            };
            combo.DropDownClosed += delegate
            {
                if (Dgv.EditingControl != combo)
                    return;
                ListBox list = _comboRenderer.ListBoxPart;
                list.Items.Clear();
                foreach (object item in combo.Items)
                    list.Items.Add(combo.GetItemText(item));
                list.SelectedIndex = combo.SelectedIndex;
                if (CurrentCellCloseDropDown != null)
                    CurrentCellCloseDropDown(this, new PopupClosedEventArgs());
                Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
        }

        protected override void OnCellEntered(int rowIndex, int colIndex)
        {
            // Cancel set by a CurrentCellActivating handler is not read here, whereas Syncfusion's
            // grid then keeps the current cell from moving.
            if (CurrentCellActivating != null)
                CurrentCellActivating(this, new GridCurrentCellActivatingEventArgs(rowIndex));
            base.OnCellEntered(rowIndex, colIndex);
            CurrentCell.Renderer = Dgv.Columns[colIndex - 1] is DataGridViewComboBoxColumn ? _comboRenderer : _cellRenderer;
            if (CurrentCellActivated != null)
                CurrentCellActivated(this, EventArgs.Empty);
        }

        // a check box is saved as soon as it is clicked
        protected override void OnCheckBoxClicked(int rowIndex, int colIndex)
        {
            GridStyleInfo style = Query(rowIndex, colIndex);
            if (style.ReadOnly)
                return;
            Save(rowIndex, colIndex, Convert.ToString(style.CellValue) == style.CheckBoxOptions.CheckedValue
                ? style.CheckBoxOptions.UncheckedValue : style.CheckBoxOptions.CheckedValue);
            OnCellEdited();
        }

        protected override void OnCellEdited()
        {
            base.OnCellEdited();
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }
    }
}
