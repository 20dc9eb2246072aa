/*
 * Shows a dialog where the user picks one of five default start tabs with checkboxes that act like
 * radio buttons. Each checkbox handler records the chosen tab as an index in iSelectedStartTab and
 * sets bStartupChanged. OK then writes the matching tab name to the INI file at
 * CommonProperties.IniPath and raises SendDefaultTab with the index. Cancel writes to the INI only
 * when start_tab has no value yet. Both buttons close the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;

namespace CheckReg_Windows
{
    /// <summary>
    ///     User Settings
    /// </summary>
    public class FormUserSettings : System.Windows.Forms.Form
    {
        // public event to send changed value of default start tab to main form
        public event System.EventHandler SendDefaultTab;

        // class variables
        private int iSelectedStartTab;
        /// <summary>
        /// Stays false until a checkbox handler runs. The designer checks Search before it
        /// subscribes that box's handler, so building the form does not set this flag.
        /// </summary>
        private bool bStartupChanged;

        // controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlUserSettings;
        private System.Windows.Forms.TabPage tabPageStartUp;
        private System.Windows.Forms.GroupBox groupBoxStartUp;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvSearch;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvApprove;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvReports;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvAdmin;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvRemittance;
        private Syncfusion.Windows.Forms.ButtonAdv buttonAdvCancel;
        private Syncfusion.Windows.Forms.ButtonAdv buttonAdvOk;

		/// <summary>
		/// iSelectedStartTab starts at 0, which matches the Search box being checked at
		/// construction.
		/// </summary>
		public FormUserSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.tabControlUserSettings = new System.Windows.Forms.TabControl();
            this.tabPageStartUp = new System.Windows.Forms.TabPage();
            this.groupBoxStartUp = new System.Windows.Forms.GroupBox();
            this.checkBoxAdvSearch = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxAdvRemittance = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxAdvAdmin = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxAdvReports = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxAdvApprove = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.buttonAdvOk = new Syncfusion.Windows.Forms.ButtonAdv();
            this.buttonAdvCancel = new Syncfusion.Windows.Forms.ButtonAdv();
            this.tabControlUserSettings.SuspendLayout();
            this.tabPageStartUp.SuspendLayout();
            this.groupBoxStartUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvRemittance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvApprove)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlUserSettings
            // 
            this.tabControlUserSettings.Controls.Add(this.tabPageStartUp);
            this.tabControlUserSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlUserSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlUserSettings.Name = "tabControlUserSettings";
            this.tabControlUserSettings.SelectedIndex = 0;
            this.tabControlUserSettings.Size = new System.Drawing.Size(290, 266);
            this.tabControlUserSettings.TabIndex = 0;
            // 
            // tabPageStartUp
            // 
            this.tabPageStartUp.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageStartUp.Controls.Add(this.groupBoxStartUp);
            this.tabPageStartUp.Location = new System.Drawing.Point(4, 22);
            this.tabPageStartUp.Name = "tabPageStartUp";
            this.tabPageStartUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStartUp.Size = new System.Drawing.Size(282, 240);
            this.tabPageStartUp.TabIndex = 0;
            this.tabPageStartUp.Text = "Start Up";
            // 
            // groupBoxStartUp
            // 
            this.groupBoxStartUp.Controls.Add(this.buttonAdvCancel);
            this.groupBoxStartUp.Controls.Add(this.buttonAdvOk);
            this.groupBoxStartUp.Controls.Add(this.checkBoxAdvApprove);
            this.groupBoxStartUp.Controls.Add(this.checkBoxAdvReports);
            this.groupBoxStartUp.Controls.Add(this.checkBoxAdvAdmin);
            this.groupBoxStartUp.Controls.Add(this.checkBoxAdvRemittance);
            this.groupBoxStartUp.Controls.Add(this.checkBoxAdvSearch);
            this.groupBoxStartUp.Location = new System.Drawing.Point(4, 4);
            this.groupBoxStartUp.Name = "groupBoxStartUp";
            this.groupBoxStartUp.Size = new System.Drawing.Size(275, 233);
            this.groupBoxStartUp.TabIndex = 0;
            this.groupBoxStartUp.TabStop = false;
            this.groupBoxStartUp.Text = "Select Default Startup Tab";
            // 
            // checkBoxAdvSearch
            // 
            this.checkBoxAdvSearch.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvSearch.Checked = true;
            this.checkBoxAdvSearch.CheckedInt = 1;
            this.checkBoxAdvSearch.CheckedString = "Checked";
            this.checkBoxAdvSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAdvSearch.GradientEnd = System.Drawing.SystemColors.ControlDark;
            this.checkBoxAdvSearch.GradientStart = System.Drawing.SystemColors.Control;
            this.checkBoxAdvSearch.HotBorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvSearch.ImageCheckBoxSize = new System.Drawing.Size(13, 13);
            this.checkBoxAdvSearch.IndeterminateInt = -1;
            this.checkBoxAdvSearch.IndeterminateString = "Indeterminate";
            this.checkBoxAdvSearch.Location = new System.Drawing.Point(34, 31);
            this.checkBoxAdvSearch.Name = "checkBoxAdvSearch";
            this.checkBoxAdvSearch.ShadowColor = System.Drawing.Color.Black;
            this.checkBoxAdvSearch.ShadowOffset = new System.Drawing.Point(2, 2);
            this.checkBoxAdvSearch.Size = new System.Drawing.Size(150, 21);
            this.checkBoxAdvSearch.StretchImage = false;
            this.checkBoxAdvSearch.TabIndex = 0;
            this.checkBoxAdvSearch.Text = "Search";
            this.checkBoxAdvSearch.ThemesEnabled = false;
            this.checkBoxAdvSearch.UncheckedInt = 0;
            this.checkBoxAdvSearch.UncheckedString = "Unchecked";
            this.checkBoxAdvSearch.CheckStateChanged += new System.EventHandler(this.checkBoxAdvSearch_CheckStateChanged);
            // 
            // checkBoxAdvRemittance
            // 
            this.checkBoxAdvRemittance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvRemittance.Checked = false;
            this.checkBoxAdvRemittance.CheckedInt = 1;
            this.checkBoxAdvRemittance.CheckedString = "Checked";
            this.checkBoxAdvRemittance.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxAdvRemittance.GradientEnd = System.Drawing.SystemColors.ControlDark;
            this.checkBoxAdvRemittance.GradientStart = System.Drawing.SystemColors.Control;
            this.checkBoxAdvRemittance.HotBorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvRemittance.ImageCheckBoxSize = new System.Drawing.Size(13, 13);
            this.checkBoxAdvRemittance.IndeterminateInt = -1;
            this.checkBoxAdvRemittance.IndeterminateString = "Indeterminate";
            this.checkBoxAdvRemittance.Location = new System.Drawing.Point(34, 58);
            this.checkBoxAdvRemittance.Name = "checkBoxAdvRemittance";
            this.checkBoxAdvRemittance.ShadowColor = System.Drawing.Color.Black;
            this.checkBoxAdvRemittance.ShadowOffset = new System.Drawing.Point(2, 2);
            this.checkBoxAdvRemittance.Size = new System.Drawing.Size(150, 21);
            this.checkBoxAdvRemittance.StretchImage = false;
            this.checkBoxAdvRemittance.TabIndex = 1;
            this.checkBoxAdvRemittance.Text = "New Check Remittance";
            this.checkBoxAdvRemittance.ThemesEnabled = false;
            this.checkBoxAdvRemittance.UncheckedInt = 0;
            this.checkBoxAdvRemittance.UncheckedString = "Unchecked";
            this.checkBoxAdvRemittance.CheckStateChanged += new System.EventHandler(this.checkBoxAdvRemittance_CheckStateChanged);
            // 
            // checkBoxAdvAdmin
            // 
            this.checkBoxAdvAdmin.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvAdmin.Checked = false;
            this.checkBoxAdvAdmin.CheckedInt = 1;
            this.checkBoxAdvAdmin.CheckedString = "Checked";
            this.checkBoxAdvAdmin.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxAdvAdmin.GradientEnd = System.Drawing.SystemColors.ControlDark;
            this.checkBoxAdvAdmin.GradientStart = System.Drawing.SystemColors.Control;
            this.checkBoxAdvAdmin.HotBorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvAdmin.ImageCheckBoxSize = new System.Drawing.Size(13, 13);
            this.checkBoxAdvAdmin.IndeterminateInt = -1;
            this.checkBoxAdvAdmin.IndeterminateString = "Indeterminate";
            this.checkBoxAdvAdmin.Location = new System.Drawing.Point(34, 85);
            this.checkBoxAdvAdmin.Name = "checkBoxAdvAdmin";
            this.checkBoxAdvAdmin.ShadowColor = System.Drawing.Color.Black;
            this.checkBoxAdvAdmin.ShadowOffset = new System.Drawing.Point(2, 2);
            this.checkBoxAdvAdmin.Size = new System.Drawing.Size(150, 21);
            this.checkBoxAdvAdmin.StretchImage = false;
            this.checkBoxAdvAdmin.TabIndex = 2;
            this.checkBoxAdvAdmin.Text = "Administration";
            this.checkBoxAdvAdmin.ThemesEnabled = false;
            this.checkBoxAdvAdmin.UncheckedInt = 0;
            this.checkBoxAdvAdmin.UncheckedString = "Unchecked";
            this.checkBoxAdvAdmin.CheckStateChanged += new System.EventHandler(this.checkBoxAdvAdmin_CheckStateChanged);
            // 
            // checkBoxAdvReports
            // 
            this.checkBoxAdvReports.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvReports.Checked = false;
            this.checkBoxAdvReports.CheckedInt = 1;
            this.checkBoxAdvReports.CheckedString = "Checked";
            this.checkBoxAdvReports.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxAdvReports.GradientEnd = System.Drawing.SystemColors.ControlDark;
            this.checkBoxAdvReports.GradientStart = System.Drawing.SystemColors.Control;
            this.checkBoxAdvReports.HotBorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvReports.ImageCheckBoxSize = new System.Drawing.Size(13, 13);
            this.checkBoxAdvReports.IndeterminateInt = -1;
            this.checkBoxAdvReports.IndeterminateString = "Indeterminate";
            this.checkBoxAdvReports.Location = new System.Drawing.Point(34, 112);
            this.checkBoxAdvReports.Name = "checkBoxAdvReports";
            this.checkBoxAdvReports.ShadowColor = System.Drawing.Color.Black;
            this.checkBoxAdvReports.ShadowOffset = new System.Drawing.Point(2, 2);
            this.checkBoxAdvReports.Size = new System.Drawing.Size(150, 21);
            this.checkBoxAdvReports.StretchImage = false;
            this.checkBoxAdvReports.TabIndex = 3;
            this.checkBoxAdvReports.Text = "Reports";
            this.checkBoxAdvReports.ThemesEnabled = false;
            this.checkBoxAdvReports.UncheckedInt = 0;
            this.checkBoxAdvReports.UncheckedString = "Unchecked";
            this.checkBoxAdvReports.CheckStateChanged += new System.EventHandler(this.checkBoxAdvReports_CheckStateChanged);
            // 
            // checkBoxAdvApprove
            // 
            this.checkBoxAdvApprove.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvApprove.Checked = false;
            this.checkBoxAdvApprove.CheckedInt = 1;
            this.checkBoxAdvApprove.CheckedString = "Checked";
            this.checkBoxAdvApprove.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxAdvApprove.GradientEnd = System.Drawing.SystemColors.ControlDark;
            this.checkBoxAdvApprove.GradientStart = System.Drawing.SystemColors.Control;
            this.checkBoxAdvApprove.HotBorderColor = System.Drawing.SystemColors.WindowFrame;
            this.checkBoxAdvApprove.ImageCheckBoxSize = new System.Drawing.Size(13, 13);
            this.checkBoxAdvApprove.IndeterminateInt = -1;
            this.checkBoxAdvApprove.IndeterminateString = "Indeterminate";
            this.checkBoxAdvApprove.Location = new System.Drawing.Point(34, 148);
            this.checkBoxAdvApprove.Name = "checkBoxAdvApprove";
            this.checkBoxAdvApprove.ShadowColor = System.Drawing.Color.Black;
            this.checkBoxAdvApprove.ShadowOffset = new System.Drawing.Point(2, 2);
            this.checkBoxAdvApprove.Size = new System.Drawing.Size(150, 21);
            this.checkBoxAdvApprove.StretchImage = false;
            this.checkBoxAdvApprove.TabIndex = 4;
            this.checkBoxAdvApprove.Text = "Pending Approvals";
            this.checkBoxAdvApprove.ThemesEnabled = false;
            this.checkBoxAdvApprove.UncheckedInt = 0;
            this.checkBoxAdvApprove.UncheckedString = "Unchecked";
            this.checkBoxAdvApprove.CheckStateChanged += new System.EventHandler(this.checkBoxAdvApprove_CheckStateChanged);
            // 
            // buttonAdvOk
            // 
            this.buttonAdvOk.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Classic;
            this.buttonAdvOk.ComboEditBackColor = System.Drawing.Color.Empty;
            this.buttonAdvOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdvOk.IsMouseDown = false;
            this.buttonAdvOk.Location = new System.Drawing.Point(54, 198);
            this.buttonAdvOk.Name = "buttonAdvOk";
            this.buttonAdvOk.Size = new System.Drawing.Size(75, 23);
            this.buttonAdvOk.TabIndex = 5;
            this.buttonAdvOk.Text = "OK";
            this.buttonAdvOk.UseVisualStyle = false;
            this.buttonAdvOk.Click += new System.EventHandler(this.buttonAdvOk_Click);
            // 
            // buttonAdvCancel
            // 
            this.buttonAdvCancel.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Classic;
            this.buttonAdvCancel.ComboEditBackColor = System.Drawing.Color.Empty;
            this.buttonAdvCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAdvCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdvCancel.IsMouseDown = false;
            this.buttonAdvCancel.Location = new System.Drawing.Point(145, 197);
            this.buttonAdvCancel.Name = "buttonAdvCancel";
            this.buttonAdvCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonAdvCancel.TabIndex = 6;
            this.buttonAdvCancel.Text = "Cancel";
            this.buttonAdvCancel.UseVisualStyle = false;
            this.buttonAdvCancel.Click += new System.EventHandler(this.buttonAdvCancel_Click);
            // 
            // FormUserSettings
            // 
            this.AcceptButton = this.buttonAdvOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAdvCancel;
            this.ClientSize = new System.Drawing.Size(290, 266);
            this.ControlBox = false;
            this.Controls.Add(this.tabControlUserSettings);
            this.Name = "FormUserSettings";
            this.Text = "User Settings";
            this.tabControlUserSettings.ResumeLayout(false);
            this.tabPageStartUp.ResumeLayout(false);
            this.groupBoxStartUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvRemittance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvApprove)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void buttonAdvOk_Click(object sender, System.EventArgs e)
        {
            // save the selected tab to the ini file if something changed
            if (bStartupChanged)
            {
                // When no checkbox was touched, neither the INI nor SendDefaultTab is updated, but
                // the form still closes.
                SetSelectedStartTabPropertyInINI();
                OnSendDefaultTab();
            }

            Close();
        }

        protected void OnSendDefaultTab()
        {
            // since we are using an EventHandler we need the standard Event Argument, 
            // even if we don't use it in any way
            if (SendDefaultTab != null)
            {
                // The selected index (0 to 4) is passed boxed as the sender argument, so a
                // subscriber must cast sender to int rather than treat it as the form.
                SendDefaultTab(iSelectedStartTab, EventArgs.Empty);
            }
        }

        private void SetStartupTabProperty(int iTab)
        {
            ConfigurationManager.AppSettings.Set("StartupTab", iTab.ToString());
        }

        private void SetSelectedStartTabPropertyInINI()
        {
            // Search is the fallback, so index 0 and any value outside 1 to 4 are stored as
            // "search".
            string sTab = "search";

            switch (iSelectedStartTab)
            {
                case 1:
                    sTab = "remittance";
                    break;

                case 2:
                    sTab = "admin";
                    break;

                case 3:
                    sTab = "reports";
                    break;

                case 4:
                    sTab = "approve";
                    break;
            }

            // Writes key start_tab in section user_settings. For example, index 3 stores
            // start_tab=reports.
            INI m_objIni = new INI(CommonProperties.IniPath);
            m_objIni.IniWriteValue("user_settings", "start_tab", sTab);
        }

        private void checkBoxAdvSearch_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Unchecking a box also sets the flag. Setting the other boxes to false re-enters
            // their handlers, which only set this flag because their own Checked test fails.
            bStartupChanged = true;

            // If the user unchecks the only checked box, no box stays checked and
            // iSelectedStartTab keeps its previous value.
            if (checkBoxAdvSearch.Checked == true)
            {
                iSelectedStartTab = 0;
                checkBoxAdvAdmin.Checked = false;
                checkBoxAdvApprove.Checked = false;
                checkBoxAdvRemittance.Checked = false;
                checkBoxAdvReports.Checked = false;
            }
        }

        private void checkBoxAdvRemittance_CheckStateChanged(object sender, System.EventArgs e)
        {
            bStartupChanged = true;

            if (checkBoxAdvRemittance.Checked == true)
            {
                // Index 1 maps to "remittance" in SetSelectedStartTabPropertyInINI.
                iSelectedStartTab = 1;
                checkBoxAdvSearch.Checked = false;
                checkBoxAdvAdmin.Checked = false;
                checkBoxAdvApprove.Checked = false;
                checkBoxAdvReports.Checked = false;
            }
        }

        private void checkBoxAdvAdmin_CheckStateChanged(object sender, System.EventArgs e)
        {
            bStartupChanged = true;

            if (checkBoxAdvAdmin.Checked == true)
            {
                // Index 2 maps to "admin".
                iSelectedStartTab = 2;
                checkBoxAdvRemittance.Checked = false;
                checkBoxAdvSearch.Checked = false;
                checkBoxAdvApprove.Checked = false;
                checkBoxAdvReports.Checked = false;
            }
        }

        private void checkBoxAdvReports_CheckStateChanged(object sender, System.EventArgs e)
        {
            bStartupChanged = true;

            if (checkBoxAdvReports.Checked == true)
            {
                // Index 3 maps to "reports".
                iSelectedStartTab = 3;
                checkBoxAdvAdmin.Checked = false;
                checkBoxAdvRemittance.Checked = false;
                checkBoxAdvSearch.Checked = false;
                checkBoxAdvApprove.Checked = false;
            }
        }

        private void checkBoxAdvApprove_CheckStateChanged(object sender, System.EventArgs e)
        {
            bStartupChanged = true;

            if (checkBoxAdvApprove.Checked == true)
            {
                // Index 4 maps to "approve".
                iSelectedStartTab = 4;
                checkBoxAdvReports.Checked = false;
                checkBoxAdvAdmin.Checked = false;
                checkBoxAdvRemittance.Checked = false;
                checkBoxAdvSearch.Checked = false;
            }
        }

        private void buttonAdvCancel_Click(object sender, System.EventArgs e)
        {
            // save the selected tab to the ini file if it does not exist
            INI m_objIni = new INI(CommonProperties.IniPath);

            // Writes only when start_tab reads back empty, so an existing value is never replaced
            // from Cancel. What gets stored is the current iSelectedStartTab: 0 ("search") unless
            // a box was changed before cancelling.
            if (m_objIni.IniReadValue("user_settings", "start_tab") == String.Empty)
            {
                SetSelectedStartTabPropertyInINI();
            }

            // The form closes whether or not anything was written.
            Close();
        }
	}
}
