// Stands in for Syncfusion's Windows Forms grids (namespace Syncfusion.Windows.Forms.Grid), built on a plain
// Windows Forms DataGridView hosted in each grid: GridControl is a virtual grid asking its cells through events,
// GridDataBoundGrid shows a bound table. Both count rows and columns from 1: row 0 holds the column headers and
// column 0 the row headers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Cell content and look travel between grids and their handlers as GridStyleInfo objects. A
    /// grid makes a fresh style, lets its handlers fill it, and reads CellValue, CellType, choices
    /// and options from it. When a grid has set CellValueSet and WrapTextSet, they carry later
    /// changes back to it. GridControlBase hosts the DataGridView and adds one to its zero-based
    /// cell indexes, so DataGridView cell (0,0) is grid cell (1,1) and the headers are row or
    /// column 0. A click, header clicks included, moves GridCurrentCell before CellClick is raised;
    /// a mouse click or Space on a check box column goes to OnCheckBoxClicked, which does nothing
    /// on this base. A text change in a shown editing control goes to OnCellEdited, which raises
    /// CurrentCellChanged. GridCurrencyCellInfo formats amounts with the current culture's currency
    /// format, with its own digits, separator and symbol laid over it, and parses typed text back
    /// to a decimal, keeping text that will not parse.
    /// </summary>
    public enum GridDropDownStyle { Exclusive, Editable, Resizable }

    public class GridCheckBoxCellInfo
    {
        public string CheckedValue { get; set; }
        public string UncheckedValue { get; set; }
    }

    public class GridCurrencyCellInfo
    {
        public int CurrencyDecimalDigits { get; set; }
        public string CurrencyGroupSeparator { get; set; }
        public string CurrencySymbol { get; set; }
        public string NullString { get; set; }
        public object NullValue { get; set; }

        // the amount as the cell shows it
        internal string Format(object value)
        {
            decimal d;
            if (value == null || value is DBNull || !decimal.TryParse(value.ToString(), out d))
                return value == null || value is DBNull || value.ToString() == "" ? NullString ?? "" : value.ToString();
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            nfi.CurrencyDecimalDigits = CurrencyDecimalDigits;
            if (CurrencyGroupSeparator != null) nfi.CurrencyGroupSeparator = CurrencyGroupSeparator;
            if (CurrencySymbol != null) nfi.CurrencySymbol = CurrencySymbol;
            return d.ToString("C", nfi);
        }

        // the amount typed into the cell; an empty cell gives NullValue
        internal object Parse(string text)
        {
            decimal d;
            text = (text ?? "").Replace(CurrencySymbol ?? "$", "").Replace(CurrencyGroupSeparator ?? ",", "").Trim();
            if (text == "")
                return NullValue ?? DBNull.Value;
            return decimal.TryParse(text, out d) ? (object)d : text;
        }
    }

    /// <summary>
    /// The look and content of one cell (or of a column). Text and CellValue are the same content. A style handed out
    /// by a grid's indexer passes a set CellValue or WrapText on to the grid.
    /// </summary>
    public class GridStyleInfo
    {
        private object _value;
        private bool _bWrapText;
        private readonly GridCheckBoxCellInfo _checkBoxOptions = new GridCheckBoxCellInfo();
        private readonly GridCurrencyCellInfo _currencyEdit = new GridCurrencyCellInfo();
        internal Action<object> CellValueSet;
        internal Action<bool> WrapTextSet;

        public string Text
        {
            get { return _value == null ? "" : _value.ToString(); }
            set { CellValue = value; }
        }

        public object CellValue
        {
            get { return _value; }
            set
            {
                _value = value;
                if (CellValueSet != null)
                    CellValueSet(value);
            }
        }

        public bool WrapText
        {
            get { return _bWrapText; }
            set
            {
                _bWrapText = value;
                if (WrapTextSet != null)
                    WrapTextSet(value);
            }
        }

        public string CellType { get; set; }
        public Type CellValueType { get; set; }
        public GridDropDownStyle DropDownStyle { get; set; }
        public StringCollection ChoiceList { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool ReadOnly { get; set; }
        public GridCheckBoxCellInfo CheckBoxOptions { get { return _checkBoxOptions; } }
        public GridCurrencyCellInfo CurrencyEdit { get { return _currencyEdit; } }

        internal bool IsDate { get { return CellType == "MonthCalendar" || CellValueType == typeof(DateTime); } }

        // the choices of a ComboBox cell as shown, in list order
        internal List<string> Choices()
        {
            List<string> list = new List<string>();
            if (ChoiceList != null)
                foreach (string s in ChoiceList)
                    list.Add(s);
            DataTable table = DataSource as DataTable;
            if (table == null && DataSource is DataView)
                table = ((DataView)DataSource).Table;
            if (table != null)
                foreach (DataRow row in table.Rows)
                    list.Add(row[DisplayMember ?? ValueMember].ToString());
            return list;
        }
    }

    public class GridStyleInfoEventArgs : EventArgs
    {
        internal GridStyleInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
            Style = style;
        }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        public GridStyleInfo Style { get; private set; }
        public bool Handled { get; set; }
    }

    public class GridQueryCellInfoEventArgs : GridStyleInfoEventArgs
    {
        public GridQueryCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex, style) { }
    }

    public class GridSaveCellInfoEventArgs : GridStyleInfoEventArgs
    {
        public GridSaveCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex, style) { }
    }

    public class GridRowColCountEventArgs : EventArgs
    {
        public GridRowColCountEventArgs(int count) { Count = count; }
        public int Count { get; set; }
        public bool Handled { get; set; }
    }

    public class GridRowColSizeEventArgs : EventArgs
    {
        public GridRowColSizeEventArgs(int index, int size) { Index = index; Size = size; }
        public int Index { get; private set; }
        public int Size { get; set; }
        public bool Handled { get; set; }
    }

    public class GridCellCancelEventArgs : CancelEventArgs
    {
        public GridCellCancelEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
    }

    public class GridCellClickEventArgs : GridCellCancelEventArgs
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }

    public class GridCurrentCellActivatingEventArgs : CancelEventArgs
    {
        public GridCurrentCellActivatingEventArgs(int rowIndex) { RowIndex = rowIndex; }
        public int RowIndex { get; private set; }
    }

    public class GridCurrentCellShowingDropDownEventArgs : CancelEventArgs { }

    public delegate void GridQueryCellInfoEventHandler(object sender, GridQueryCellInfoEventArgs e);
    public delegate void GridSaveCellInfoEventHandler(object sender, GridSaveCellInfoEventArgs e);
    public delegate void GridRowColCountEventHandler(object sender, GridRowColCountEventArgs e);
    public delegate void GridRowColSizeEventHandler(object sender, GridRowColSizeEventArgs e);
    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);
    public delegate void GridCurrentCellActivatingEventHandler(object sender, GridCurrentCellActivatingEventArgs e);
    public delegate void GridCurrentCellShowingDropDownEventHandler(object sender, GridCurrentCellShowingDropDownEventArgs e);

    /// <summary>Draws and edits the current cell; the ComboBox kind keeps the list of its drop-down.</summary>
    public class GridCellRendererBase { }

    public class GridComboBoxCellRenderer : GridCellRendererBase
    {
        private readonly ListBox _listBoxPart = new ListBox();
        // the drop-down's items as shown, in list order, with the chosen one selected
        public ListBox ListBoxPart { get { return _listBoxPart; } }
    }

    /// <summary>Where the current cell last moved to; Target reads "R:row C:col".</summary>
    public class GridCurrentCellMove
    {
        public string Target { get; internal set; }
    }

    public class GridCurrentCell
    {
        private readonly GridControlBase _grid;
        private readonly GridCurrentCellMove _externalMove = new GridCurrentCellMove();

        internal GridCurrentCell(GridControlBase grid)
        {
            _grid = grid;
            Renderer = new GridCellRendererBase();
            MoveTo(0, 0);
        }

        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        public GridCellRendererBase Renderer { get; internal set; }
        public GridCurrentCellMove ExternalMove { get { return _externalMove; } }

        // commits a pending edit of the current cell
        public bool EndEdit()
        {
            return _grid.Dgv.EndEdit();
        }

        internal void MoveTo(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
            _externalMove.Target = "R:" + rowIndex + " C:" + colIndex;
        }
    }

    /// <summary>What both grids share: the hosted DataGridView, the current cell, cell clicks.</summary>
    public class GridControlBase : Control
    {
        internal readonly DataGridView Dgv = new DataGridView();
        private readonly GridCurrentCell _currentCell;
        // the editing control holds the cell's value, so a change of its text is the user's
        private bool _bEditShown;

        public event GridCellClickEventHandler CellClick;
        public event EventHandler CurrentCellChanged;

        public GridControlBase()
        {
            _currentCell = new GridCurrentCell(this);
            Dgv.Dock = DockStyle.Fill;
            Dgv.AllowUserToAddRows = false;
            Dgv.AllowUserToDeleteRows = false;
            Dgv.ColumnAdded += delegate(object s, DataGridViewColumnEventArgs e) { e.Column.SortMode = DataGridViewColumnSortMode.NotSortable; };
            Dgv.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            Dgv.CellEnter += delegate(object s, DataGridViewCellEventArgs e) { OnCellEntered(e.RowIndex + 1, e.ColumnIndex + 1); };
            Dgv.CellMouseClick += delegate(object s, DataGridViewCellMouseEventArgs e)
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    OnCheckBoxClicked(e.RowIndex + 1, e.ColumnIndex + 1);
                OnCellClicked(e.RowIndex + 1, e.ColumnIndex + 1);
            };
            Dgv.KeyDown += delegate(object s, KeyEventArgs e)
            {
                DataGridViewCell cell = Dgv.CurrentCell;
                if (e.KeyCode == Keys.Space && cell != null && cell.OwningColumn is DataGridViewCheckBoxColumn)
                    OnCheckBoxClicked(cell.RowIndex + 1, cell.ColumnIndex + 1);
            };
            Dgv.ColumnHeaderMouseClick += delegate(object s, DataGridViewCellMouseEventArgs e) { OnCellClicked(0, e.ColumnIndex + 1); };
            Dgv.RowHeaderMouseClick += delegate(object s, DataGridViewCellMouseEventArgs e) { OnCellClicked(e.RowIndex + 1, 0); };
            Dgv.CellPainting += delegate(object s, DataGridViewCellPaintingEventArgs e)
            {
                // a check box is ticked when its value reads as the CheckedValue, whatever the value's type
                DataGridViewCheckBoxColumn check = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Dgv.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
                if (check == null)
                    return;
                bool bChecked = check.TrueValue != null ? Convert.ToString(e.Value) == Convert.ToString(check.TrueValue)
                    : e.Value is bool && (bool)e.Value;
                e.PaintBackground(e.ClipBounds, true);
                ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.X + (e.CellBounds.Width - 13) / 2,
                    e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13, bChecked ? ButtonState.Checked : ButtonState.Normal);
                e.Handled = true;
            };
            Dgv.EditingControlShowing += delegate(object s, DataGridViewEditingControlShowingEventArgs e)
            {
                e.Control.TextChanged -= OnEditingTextChanged;
                e.Control.TextChanged += OnEditingTextChanged;
                _bEditShown = true;
            };
            Dgv.CellEndEdit += delegate
            {
                _bEditShown = false;
            };
            Dgv.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            Dgv.Click += delegate(object s, EventArgs e) { OnClick(e); };
            Controls.Add(Dgv);
        }

        public GridCurrentCell CurrentCell { get { return _currentCell; } }

        // the current cell is the clicked one, headers included, before CellClick is raised
        private void OnCellClicked(int rowIndex, int colIndex)
        {
            _currentCell.MoveTo(rowIndex, colIndex);
            if (CellClick != null)
                CellClick(this, new GridCellClickEventArgs(rowIndex, colIndex));
            Dgv.Invalidate();
        }

        protected virtual void OnCellEntered(int rowIndex, int colIndex)
        {
            _currentCell.MoveTo(rowIndex, colIndex);
        }

        private void OnEditingTextChanged(object sender, EventArgs e)
        {
            if (!_bEditShown)
                return;
            OnCellEdited();
        }

        // check box columns are read-only to the DataGridView: the grids toggle them here, alike on every runtime
        protected virtual void OnCheckBoxClicked(int rowIndex, int colIndex) { }

        // the user changed the current cell's content
        protected virtual void OnCellEdited()
        {
            if (CurrentCellChanged != null)
                CurrentCellChanged(this, EventArgs.Empty);
        }
    }
}
