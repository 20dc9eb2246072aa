// Stands in for Syncfusion's Windows Forms tools (namespace Syncfusion.Windows.Forms.Tools), built on plain
// Windows Forms: TabControlAdv/TabPageAdv on TabControl/TabPage, DateTimePickerAdv on a TextBox with a drop-down
// MonthCalendar, CurrencyTextBox and IntegerTextBox on TextBox, RadioButtonAdv on RadioButton and CheckBoxAdv on
// CheckBox. The full type names matter: the form compares GetType().ToString() against them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class SelectedIndexChangingEventArgs : EventArgs
    {
        public SelectedIndexChangingEventArgs(int newSelectedIndex) { NewSelectedIndex = newSelectedIndex; }
        public int NewSelectedIndex { get; private set; }
    }
    public delegate void SelectedIndexChangingEventHandler(object sender, SelectedIndexChangingEventArgs args);

    /// <summary>
    /// A TabControl whose page indices never shift: a page hidden with TabVisible = false leaves the tab strip but
    /// keeps its place in TabPages and SelectedIndex. SelectedIndexChanging comes before every change, by click or
    /// by code; a SelectedIndex set inside that handler wins over the change that raised it.
    /// </summary>
    public class TabControlAdv : TabControl
    {
        private readonly List<TabPageAdv> _pages = new List<TabPageAdv>();
        private TabPageAdvCollection _tabPages;
        // set while this class moves the base selection, so the base raises nothing of its own
        private bool _bInternal;
        // counts SelectedIndex assignments, so one made inside SelectedIndexChanging is seen
        private int _iChange;

        public event SelectedIndexChangingEventHandler SelectedIndexChanging;

        public new TabPageAdvCollection TabPages
        {
            get { return _tabPages ?? (_tabPages = new TabPageAdvCollection(_pages)); }
        }

        public new int SelectedIndex
        {
            get { return base.SelectedTab == null ? -1 : _pages.IndexOf(base.SelectedTab as TabPageAdv); }
            set { ChangeTo(value); }
        }

        private void ChangeTo(int index)
        {
            int iChange = ++_iChange;
            if (index == SelectedIndex || index < 0 || index >= _pages.Count || !_pages[index].TabVisible)
                return;
            if (SelectedIndexChanging != null)
                SelectedIndexChanging(this, new SelectedIndexChangingEventArgs(index));
            if (iChange != _iChange)
                return; // the handler sent the user elsewhere
            _bInternal = true;
            try { base.SelectedTab = _pages[index]; }
            finally { _bInternal = false; }
            base.OnSelectedIndexChanged(EventArgs.Empty);
        }

        // a user's click goes through ChangeTo as well, once the click is over
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (_bInternal || !IsHandleCreated)
            {
                base.OnSelecting(e);
                return;
            }
            e.Cancel = true;
            int index = _pages.IndexOf(e.TabPage as TabPageAdv);
            BeginInvoke((MethodInvoker)delegate { ChangeTo(index); });
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!_bInternal)
                base.OnSelectedIndexChanged(e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            TabPageAdv page = e.Control as TabPageAdv;
            if (page != null && page.Owner != this)
            {
                page.Owner = this;
                _pages.Add(page);
            }
        }

        // takes a page off the tab strip or puts it back in its place, without raising the selection events
        internal void ShowPage(TabPageAdv page)
        {
            _bInternal = true;
            try
            {
                if (!page.TabVisible)
                {
                    // a hidden selected page leaves none selected, so the next SelectedIndex is a change
                    if (base.SelectedTab == page)
                        base.SelectedIndex = -1;
                    base.TabPages.Remove(page);
                    return;
                }
                int iVisible = 0;
                for (int i = 0; _pages[i] != page; i++)
                    if (_pages[i].TabVisible)
                        iVisible++;
                base.TabPages.Insert(iVisible, page);
            }
            finally { _bInternal = false; }
        }
    }

    /// <summary>All pages of a TabControlAdv in their fixed order, hidden ones included.</summary>
    public class TabPageAdvCollection
    {
        private readonly List<TabPageAdv> _pages;
        internal TabPageAdvCollection(List<TabPageAdv> pages) { _pages = pages; }
        public TabPageAdv this[int index] { get { return _pages[index]; } }
    }

    public class TabPageAdv : TabPage
    {
        private bool _bTabVisible = true;
        internal TabControlAdv Owner;

        public bool TabVisible
        {
            get { return _bTabVisible; }
            set
            {
                if (_bTabVisible == value)
                    return;
                _bTabVisible = value;
                if (Owner != null)
                    Owner.ShowPage(this);
            }
        }

        // A layout while the page is hidden sets Mono's scrollbar of a panel on it back to 0 but leaves the panel's
        // controls scrolled; showing the page measures them there, finds they fit, hides the scrollbar and moves them
        // back to the top. Laid out once more, the panel measures them at the top.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                foreach (Control c in Controls)
                    c.PerformLayout();
        }
    }

    /// <summary>The drop-down calendar of a DateTimePickerAdv; Value is the date it opens on.</summary>
    public class MonthCalendarAdv : MonthCalendar
    {
        public DateTime Value
        {
            get { return SelectionStart; }
            set { SetDate(value); }
        }
    }

    /// <summary>
    /// A date box that can be empty (IsNullDate). The date is typed or picked from a drop-down calendar;
    /// BindableValue is the data-binding side (DBNull when empty).
    /// </summary>
    public class DateTimePickerAdv : TextBox
    {
        private DateTime _dtValue = DateTime.Today;
        private bool _bNullDate;
        private readonly MonthCalendarAdv _calendar = new MonthCalendarAdv();
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();
        private readonly Button _button = new Button();

        public event EventHandler ValueChanged;
        public event EventHandler BindableValueChanged;
        public event EventHandler OnPopup;

        public DateTimePickerAdv()
        {
            _calendar.MaxSelectionCount = 1;
            _calendar.DateSelected += delegate
            {
                _dropDown.Close();
                Value = _calendar.SelectionStart;
            };
            ToolStripControlHost host = new ToolStripControlHost(_calendar);
            host.Margin = Padding.Empty;
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(host);
            _button.Text = "v";
            _button.Dock = DockStyle.Right;
            _button.Width = 18;
            _button.TabStop = false;
            _button.Click += delegate { DisplayCalendar(); };
            Controls.Add(_button);
            ShowValue();
        }

        public MonthCalendarAdv Calendar { get { return _calendar; } }

        public bool IsNullDate
        {
            get { return _bNullDate; }
            set
            {
                if (_bNullDate == value)
                    return;
                _bNullDate = value;
                ShowValue();
            }
        }

        public DateTime Value
        {
            get { return _dtValue; }
            set
            {
                if (_dtValue == value && !_bNullDate)
                    return;
                _dtValue = value;
                _bNullDate = false;
                ShowValue();
            }
        }

        public object BindableValue
        {
            get { return _bNullDate ? DBNull.Value : (object)_dtValue; }
            set
            {
                if (value == null || value is DBNull)
                    IsNullDate = true;
                else
                    Value = Convert.ToDateTime(value);
            }
        }

        public void DisplayCalendar()
        {
            if (ReadOnly || !Enabled)
                return;
            if (!_bNullDate)
                _calendar.Value = _dtValue;
            if (OnPopup != null)
                OnPopup(this, EventArgs.Empty);
            _dropDown.Show(this, new Point(0, Height));
            _calendar.Focus();
        }

        public override void ResetText()
        {
            IsNullDate = true;
        }

        private void ShowValue()
        {
            Text = _bNullDate ? "" : _dtValue.ToShortDateString();
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
            if (BindableValueChanged != null)
                BindableValueChanged(this, EventArgs.Empty);
        }

        // a typed date is taken when the box is left: empty means no date, text that is no date is undone
        protected override void OnValidating(CancelEventArgs e)
        {
            DateTime dt;
            if (Text.Trim() == "")
                IsNullDate = true;
            else if (DateTime.TryParse(Text, out dt))
                Value = dt;
            else
                Text = _bNullDate ? "" : _dtValue.ToShortDateString();
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)))
                DisplayCalendar();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            _button.Enabled = !ReadOnly;
            base.OnReadOnlyChanged(e);
        }
    }

    /// <summary>
    /// A money box: Text is "" when there is no amount, DecimalValue is the amount (0 when empty), BindableValue is
    /// the amount or null. Validating refuses an amount above MaxValue unless EnforceMinMaxDuringValidating is off.
    /// </summary>
    public class CurrencyTextBox : TextBox
    {
        private Color _readOnlyBackColor = SystemColors.Control;

        public event EventHandler BindableValueChanged;

        public CurrencyTextBox()
        {
            MaxValue = decimal.MaxValue;
            EnforceMinMaxDuringValidating = true;
        }

        public decimal MaxValue { get; set; }
        public bool EnforceMinMaxDuringValidating { get; set; }

        public Color ReadOnlyBackColor
        {
            get { return _readOnlyBackColor; }
            set { _readOnlyBackColor = value; OnReadOnlyChanged(EventArgs.Empty); }
        }

        public decimal DecimalValue
        {
            get
            {
                decimal d;
                return decimal.TryParse(Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
        }

        public object BindableValue
        {
            get { return Text.Trim() == "" ? null : (object)DecimalValue; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (BindableValueChanged != null)
                BindableValueChanged(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string s = e.KeyChar.ToString();
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && s != nfi.CurrencyDecimalSeparator
                && s != nfi.CurrencyGroupSeparator && s != nfi.CurrencySymbol && s != nfi.NegativeSign)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        // after the base, whose handlers (a binding's among them) may set Cancel back
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (EnforceMinMaxDuringValidating && DecimalValue > MaxValue)
                e.Cancel = true;
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            BackColor = ReadOnly ? _readOnlyBackColor : SystemColors.Window;
            base.OnReadOnlyChanged(e);
        }
    }

    /// <summary>A TextBox that takes whole numbers only; Text stays "" when empty.</summary>
    public class IntegerTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// A RadioButton raising CheckChanged on every change of Checked. Space is left to the form's KeyDown handlers,
    /// which toggle Checked themselves, so the button does not also check itself on Space.
    /// </summary>
    public class RadioButtonAdv : RadioButton
    {
        private bool _bSpaceUp;

        public event EventHandler CheckChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (CheckChanged != null)
                CheckChanged(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            _bSpaceUp = e.KeyCode == Keys.Space;
            try { base.OnKeyUp(e); }
            finally { _bSpaceUp = false; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!_bSpaceUp)
                base.OnClick(e);
        }
    }

    /// <summary>
    /// A CheckBox with the look settings the designer writes; they are kept, the box draws as usual. Setting Checked
    /// raises CheckStateChanged.
    /// </summary>
    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        // through CheckState, so that setting Checked raises CheckStateChanged on every runtime
        public new bool Checked
        {
            get { return base.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public Color BorderColor { get; set; }
        public int CheckedInt { get; set; }
        public string CheckedString { get; set; }
        public Color GradientEnd { get; set; }
        public Color GradientStart { get; set; }
        public Color HotBorderColor { get; set; }
        public Size ImageCheckBoxSize { get; set; }
        public int IndeterminateInt { get; set; }
        public string IndeterminateString { get; set; }
        public Color ShadowColor { get; set; }
        public Point ShadowOffset { get; set; }
        public bool StretchImage { get; set; }
        public bool ThemesEnabled { get; set; }
        public int UncheckedInt { get; set; }
        public string UncheckedString { get; set; }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(false); }
    }
}
