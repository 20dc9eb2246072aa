// Stands in for Syncfusion's bound grid Syncfusion.Windows.Forms.Grid.GridDataBoundGrid, built on a DataGridView
// bound to the grid's DataSource/DataMember. Its columns come from GridBoundColumns when the designer filled them,
// else from the bound list's fields; Binder.InternalColumns lists them as shown, Model keeps widths and styles by
// grid column (0 is the row header) from before any binding on.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridBoundColumn
    {
        private string _headerText;
        private readonly GridStyleInfo _styleInfo = new GridStyleInfo();
        internal DataGridViewColumn Column;

        public string MappingName { get; set; }
        public GridStyleInfo StyleInfo { get { return _styleInfo; } }

        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                if (Column != null)
                    Column.HeaderText = value;
            }
        }
    }

    public class GridBoundColumnsCollection : Collection<GridBoundColumn>
    {
        // told when columns come or go
        internal Action Changed;

        protected override void InsertItem(int index, GridBoundColumn item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Changed != null) Changed();
        }

        /// <summary>The column bound to the field of that name (any case), or null.</summary>
        public GridBoundColumn this[string mappingName]
        {
            get
            {
                foreach (GridBoundColumn column in this)
                    if (string.Equals(column.MappingName, mappingName, StringComparison.OrdinalIgnoreCase))
                        return column;
                return null;
            }
        }

        public void AddRange(GridBoundColumn[] columns)
        {
            foreach (GridBoundColumn column in columns)
                Add(column);
        }
    }

    public class GridModelDataBinder
    {
        private readonly GridBoundColumnsCollection _internalColumns = new GridBoundColumnsCollection();
        /// <summary>The columns as shown: InternalColumns[k] is grid column k + 1.</summary>
        public GridBoundColumnsCollection InternalColumns { get { return _internalColumns; } }
    }

    public class GridModelColWidths
    {
        private readonly GridDataBoundGrid _grid;
        internal readonly Dictionary<int, int> Widths = new Dictionary<int, int>();
        internal GridModelColWidths(GridDataBoundGrid grid) { _grid = grid; }

        public int this[int colIndex]
        {
            get { int w; return Widths.TryGetValue(colIndex, out w) ? w : 0; }
            set { Widths[colIndex] = value; _grid.ApplyModel(); }
        }
    }

    public class GridModelColStyles
    {
        private readonly GridDataBoundGrid _grid;
        internal readonly Dictionary<int, GridStyleInfo> Styles = new Dictionary<int, GridStyleInfo>();
        internal GridModelColStyles(GridDataBoundGrid grid) { _grid = grid; }

        public GridStyleInfo this[int colIndex]
        {
            get
            {
                GridStyleInfo style;
                if (!Styles.TryGetValue(colIndex, out style))
                {
                    Styles[colIndex] = style = new GridStyleInfo();
                    style.WrapTextSet = delegate { _grid.ApplyModel(); };
                }
                return style;
            }
        }
    }

    public class GridModel
    {
        internal GridModel(GridDataBoundGrid grid)
        {
            ColWidths = new GridModelColWidths(grid);
            ColStyles = new GridModelColStyles(grid);
        }
        public GridModelColWidths ColWidths { get; private set; }
        public GridModelColStyles ColStyles { get; private set; }
    }

    public class GridDataBoundGrid : GridControlBase
    {
        private object _dataSource;
        // the bound list's manager, told of the list's changes before the DataGridView is
        private CurrencyManager _manager;
        private string _dataMember = "";
        private bool _bAllowResizeToFit = true;
        // GridBoundColumns changed after binding (the designer binds first): bind again before use
        private bool _bRebind;
        private readonly GridModel _model;
        private readonly GridModelDataBinder _binder = new GridModelDataBinder();
        private readonly GridBoundColumnsCollection _gridBoundColumns = new GridBoundColumnsCollection();

        public event GridCellClickEventHandler CheckBoxClick;
        public event CancelEventHandler CurrentCellChanging;

        public GridDataBoundGrid()
        {
            _model = new GridModel(this);
            _gridBoundColumns.Changed = delegate { _bRebind = true; };
            Dgv.AutoGenerateColumns = false;
            Dgv.DataBindingComplete += delegate { ApplyModel(); };
            // the user starts to change the current cell's content: the handler may refuse it
            Dgv.CellBeginEdit += delegate(object s, DataGridViewCellCancelEventArgs e) { e.Cancel = !ChangeAllowed(); };
        }

        // raises CurrentCellChanging; false when the handler cancelled the change
        private bool ChangeAllowed()
        {
            CancelEventArgs args = new CancelEventArgs();
            if (CurrentCellChanging != null)
                CurrentCellChanging(this, args);
            return !args.Cancel;
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? ""; Bind(); }
        }

        public GridModelDataBinder Binder
        {
            get
            {
                if (_bRebind)
                    Bind();
                return _binder;
            }
        }
        public GridModel Model { get { return _model; } }
        public GridBoundColumnsCollection GridBoundColumns { get { return _gridBoundColumns; } }

        /// <summary>When true, columns are sized to their content after each binding.</summary>
        public bool AllowResizeToFit
        {
            get { return _bAllowResizeToFit; }
            set { _bAllowResizeToFit = value; }
        }

        /// <summary>The cell at grid row and column: CellValue reads and writes the bound field (DBNull when empty).</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                GridStyleInfo style = new GridStyleInfo();
                if (rowIndex == 0)
                    style.CellValue = colIndex > 0 ? Dgv.Columns[colIndex - 1].HeaderText : "";
                else if (colIndex > 0)
                    style.CellValue = Dgv.Rows[rowIndex - 1].Cells[colIndex - 1].Value ?? DBNull.Value;
                style.CellValueSet = delegate(object value)
                {
                    Dgv.Rows[rowIndex - 1].Cells[colIndex - 1].Value = value;
                    Dgv.InvalidateCell(colIndex - 1, rowIndex - 1);
                };
                return style;
            }
        }

        // a tick is a change of the current cell; it goes into the row first, so the CheckBoxClick handler may still undo it
        protected override void OnCheckBoxClicked(int rowIndex, int colIndex)
        {
            if (!ChangeAllowed())
                return;
            DataGridViewCell cell = Dgv.Rows[rowIndex - 1].Cells[colIndex - 1];
            DataGridViewCheckBoxColumn check = (DataGridViewCheckBoxColumn)cell.OwningColumn;
            if (check.TrueValue != null)
                cell.Value = Convert.ToString(cell.Value) == Convert.ToString(check.TrueValue) ? check.FalseValue : check.TrueValue;
            else
                cell.Value = !(cell.Value is bool && (bool)cell.Value);
            OnCellEdited();
            if (CheckBoxClick != null)
                CheckBoxClick(this, new GridCellClickEventArgs(rowIndex, colIndex));
            Dgv.Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (_bRebind)
                Bind();
            base.OnHandleCreated(e);
        }

        // makes the columns for the bound list and binds the DataGridView to it
        private void Bind()
        {
            _bRebind = false;
            Dgv.DataSource = null;
            Dgv.Columns.Clear();
            _binder.InternalColumns.Clear();
            List<GridBoundColumn> columns = new List<GridBoundColumn>(_gridBoundColumns);
            if (_manager != null)
                _manager.ListChanged -= OnListReset;
            _manager = _dataSource == null ? null : (CurrencyManager)(BindingContext ?? new BindingContext())[_dataSource, _dataMember];
            if (_manager != null)
                _manager.ListChanged += OnListReset;
            PropertyDescriptorCollection fields = _manager == null ? null : _manager.GetItemProperties();
            if (columns.Count == 0 && fields != null)
                foreach (PropertyDescriptor field in fields)
                {
                    GridBoundColumn column = new GridBoundColumn();
                    column.MappingName = field.Name;
                    columns.Add(column);
                }
            foreach (GridBoundColumn column in columns)
            {
                PropertyDescriptor field = fields == null ? null : fields.Find(column.MappingName, true);
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                if (column.StyleInfo.CellType == "CheckBox")
                {
                    DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                    check.TrueValue = column.StyleInfo.CheckBoxOptions.CheckedValue;
                    check.FalseValue = column.StyleInfo.CheckBoxOptions.UncheckedValue;
                    col = check;
                }
                else if (field != null && field.PropertyType == typeof(bool))
                    col = new DataGridViewCheckBoxColumn();
                col.ReadOnly = col is DataGridViewCheckBoxColumn;
                col.Name = column.MappingName;
                col.DataPropertyName = column.MappingName;
                col.HeaderText = column.HeaderText ?? column.MappingName;
                Dgv.Columns.Add(col);
                GridBoundColumn internalColumn = new GridBoundColumn();
                internalColumn.MappingName = column.MappingName;
                internalColumn.HeaderText = col.HeaderText;
                internalColumn.Column = col;
                _binder.InternalColumns.Add(internalColumn);
            }
            Dgv.DataMember = _dataMember;
            Dgv.DataSource = _dataSource;
            ApplyModel();
        }

        // an edit left open in a cell has no row to go back to once the list is emptied or replaced: it is dropped,
        // before the DataGridView takes its rows away, else its current cell keeps pointing at one of them
        private void OnListReset(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && Dgv.IsCurrentCellInEditMode)
                Dgv.CancelEdit();
        }

        // puts Model's widths and column styles on the columns there are
        internal void ApplyModel()
        {
            if (_bAllowResizeToFit)
                Dgv.AutoResizeColumns();
            foreach (KeyValuePair<int, int> width in _model.ColWidths.Widths)
                if (width.Key == 0)
                    Dgv.RowHeadersWidth = Math.Max(width.Value, 4);
                else if (width.Key <= Dgv.Columns.Count)
                    Dgv.Columns[width.Key - 1].Width = Math.Max(width.Value, Dgv.Columns[width.Key - 1].MinimumWidth);
            foreach (KeyValuePair<int, GridStyleInfo> style in _model.ColStyles.Styles)
                if (style.Key > 0 && style.Key <= Dgv.Columns.Count)
                    Dgv.Columns[style.Key - 1].DefaultCellStyle.WrapMode =
                        style.Value.WrapText ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
        }
    }
}
