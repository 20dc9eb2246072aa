/*
 * Runs the main check-register window: its constructor checks the user, stores the approver flag
 * in the shared CommonProperties, fixes grid column widths, creates the Database object and starts
 * tracking edited route IDs in the new-vendor table. Any failure there sets _bFailedOnLoad, and
 * the Load handler reads that flag first to close the form and end the application before loading
 * anything. On a good start, Load fills the new-vendor table, locks controls for approvers, loads
 * and binds the application data, prepares the search controls, applies user settings and
 * role-based security, and leaves Save and Submit disabled on a blank record. State is shared
 * through CommonProperties and the static _bIsDataLoaded flag, and the constructor must finish
 * before Load runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common ;
using System.Data.OracleClient;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using System.Text;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid;

namespace CheckReg_Windows
{
	public partial class formCheckReg : System.Windows.Forms.Form
	{
        #region ControlsAndVars
        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Data.OracleClient.OracleConnection oracleConnection1;
        private System.Data.OracleClient.OracleDataAdapter oracleDataAdapter_AppData;
        private System.Data.OracleClient.OracleCommand oracleDeleteCommand_AppData;
        private System.Data.OracleClient.OracleCommand oracleInsertCommand_AppData;
        private System.Data.OracleClient.OracleCommand oracleSelectCommand;
        private System.Data.OracleClient.OracleCommand oracleUpdateCommand_AppData;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Text.StringBuilder _sbQuery;
		/// <summary>
		/// Created in the constructor only after the user passes authentication, so it stays null
		/// when access is denied or startup throws.
		/// </summary>
		private Database _db;
		private System.Windows.Forms.Panel panelMain;
		private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlMain;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageSearch;
		private System.Windows.Forms.Panel panelSearch;
		private System.Windows.Forms.GroupBox groupBoxSearchResults;
		private System.Windows.Forms.GroupBox groupBoxSearchValues;
        private System.Windows.Forms.ListBox listBoxCheckStatus;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox textBoxSearchRouteID;
		private System.Windows.Forms.ListBox listBoxSuppliers;
		private System.Windows.Forms.Button buttonAddSupplierID;
		private System.Windows.Forms.TextBox textBoxSearchSupplier;
		private System.Windows.Forms.Label labelSSN_TIN;
        private System.Windows.Forms.ComboBox dropDownListAndOrAgent;
		private System.Windows.Forms.ListBox listBoxAgents;
		private bool bIs1stUse;
		private Syncfusion.Windows.Forms.ButtonAdv buttonAdvSearch;
		private System.Windows.Forms.Label labelIssuingAgent;
		private System.Windows.Forms.ComboBox dropDownListAndOrCheckStatus;
		private System.Windows.Forms.Label labelSearchCheckStatus;
		private System.Windows.Forms.ComboBox dropDownListAndOrCheckNum;
		private System.Windows.Forms.TextBox textBoxSearchCheckNum;
		private System.Windows.Forms.Label labelCheckNum;
		private System.Windows.Forms.GroupBox groupBoxDates;
		private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dateTimePickerAdvMaxSearchDate;
		private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dateTimePickerAdvSearchDate;
		private System.Windows.Forms.Label labelCheckDateBegin;
		private System.Windows.Forms.Label labelCheckDateEnd;
		private System.Windows.Forms.ComboBox dropDownListAndOrCheckDate;
		private System.Windows.Forms.ComboBox dropDownListAndORRouteID;
		private System.Windows.Forms.Label labelRouteID;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageCheck;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGridSearchResults;
		private System.Windows.Forms.Panel panelCheckRemitt;
		private System.Windows.Forms.GroupBox groupBoxApproveReject;
		private System.Windows.Forms.Button buttonApproval;
		private System.Windows.Forms.RadioButton radioButtonReject;
		private System.Windows.Forms.RadioButton radioButtonApprove;
		private System.Windows.Forms.GroupBox groupBoxHistory;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGridHistory;
		private System.Windows.Forms.GroupBox groupBoxNotes;
		private System.Windows.Forms.TextBox textBoxNotes;
		/// <summary>
		/// Created in the constructor before any other startup step; both the authentication check
		/// and the approver check are made through it.
		/// </summary>
		private Security sec;
		private System.Windows.Forms.GroupBox groupBoxGenComments;
		private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dateTimePickerAdvDocsDate;
		private System.Windows.Forms.ComboBox dropDownListCheckStat;
		private System.Windows.Forms.Label labelCheckStatus;
		private System.Windows.Forms.ComboBox dropDownListCheckAuthType;
		private System.Windows.Forms.Label labelCheckAuthType;
		private System.Windows.Forms.Label labelDocsDate;
		private System.Windows.Forms.GroupBox groupBoxDocsPending;
		private System.Windows.Forms.Button buttonAddPendingDocs;
		private System.Windows.Forms.TextBox textBoxDocsPending;
		private System.Windows.Forms.ListBox listBoxDocsPending;
		private System.Windows.Forms.ComboBox dropDownListPayMethod;
		private System.Windows.Forms.Label labelPayMethod;
		private System.Windows.Forms.GroupBox groupBoxTaxInfo;
		private System.Windows.Forms.ComboBox dropDownListTaxStatus;
		private System.Windows.Forms.Label labelTaxStatus;
		private System.Windows.Forms.TextBox textBoxTaxID;
		private System.Windows.Forms.Label labelSSNReadOnly;
		private System.Windows.Forms.Label label1099LeaseRent;
		private System.Windows.Forms.Label label1099Misc;
		private System.Windows.Forms.Label label1099S;
		private System.Windows.Forms.Label label1099;
		private System.Windows.Forms.GroupBox groupBoxPaymentInfo;
		private System.Windows.Forms.TextBox textBoxAuthBy;
		private System.Windows.Forms.Label labelAuthBy;
		private System.Windows.Forms.GroupBox groupBoxPayeeAddress;
		private System.Windows.Forms.TextBox textBoxSupplierCity;
		private System.Windows.Forms.ComboBox dropDownListOwnerTenant;
		private System.Windows.Forms.Label labelOwnerTenant;
		private System.Windows.Forms.TextBox textBoxSuppZip;
		private System.Windows.Forms.Label labelZip;
		private System.Windows.Forms.Label labelState;
		private System.Windows.Forms.Label labelCity;
		private System.Windows.Forms.TextBox textBoxAddress;
		private System.Windows.Forms.Label labelAddress;
		private System.Windows.Forms.GroupBox groupBoxCheckInfo;
		private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dateTimePickerAdvCheckDate;
		private System.Windows.Forms.Label labelCheckDate;
		private System.Windows.Forms.Label labelAmount;
		private System.Windows.Forms.TextBox textBoxCheckNum;
		private System.Windows.Forms.Label labelCheckNo;
		private System.Windows.Forms.GroupBox groupBoxPayedToID;
		private System.Windows.Forms.Button buttonSearchVendor;
		private System.Windows.Forms.ListBox listBoxVendorName;
		private System.Windows.Forms.TextBox textBoxVendorName;
		private System.Windows.Forms.Label labelPaidTo;
		private System.Windows.Forms.ListBox listBoxVendorID;
		private System.Windows.Forms.TextBox textBoxVendorNum;
		private System.Windows.Forms.Label labelSSN;
		private System.Windows.Forms.TextBox textBoxPaymentFor;
		private System.Windows.Forms.Label labelPaymentFor;
		private System.Windows.Forms.Button buttonAddPaymentType;
		private System.Windows.Forms.TextBox textBoxPaymentType;
		private System.Windows.Forms.ListBox listBoxPaymentType;
		private System.Windows.Forms.Label labelPaymentType;
		private System.Windows.Forms.GroupBox groupBoxGLCode;
		private System.Windows.Forms.GroupBox groupBoxAddGLCode;
		private System.Windows.Forms.Button buttonAddGLCode;
		private System.Windows.Forms.TextBox textBoxGLCode6;
		private System.Windows.Forms.TextBox textBoxGLCode5;
		private System.Windows.Forms.TextBox textBoxGLCode4;
		private System.Windows.Forms.TextBox textBoxGLCode3;
		private System.Windows.Forms.TextBox textBoxGLCode2;
		private System.Windows.Forms.TextBox textBoxGLCode1;
		private System.Windows.Forms.TextBox textBoxGLCode;
		private System.Windows.Forms.Label labelGLCode;
		private System.Windows.Forms.GroupBox groupBoxPropertyInfo;
		private System.Windows.Forms.TextBox textBoxPage;
		private System.Windows.Forms.Label labelPage;
		private System.Windows.Forms.TextBox textBoxVolume;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.TextBox textBoxDeedRef;
		private System.Windows.Forms.Label labelDeed;
		private System.Windows.Forms.ComboBox dropDownListPropStates;
		private System.Windows.Forms.Label labelPropState;
		private System.Windows.Forms.TextBox textBoxCounty;
		private System.Windows.Forms.Label labelCounty;
		private System.Windows.Forms.TextBox textBoxRangeSurvey;
		private System.Windows.Forms.Label labelSurvey;
		private System.Windows.Forms.TextBox textBoxTownship;
		private System.Windows.Forms.Label labelTownship;
		private System.Windows.Forms.TextBox textBoxSection;
		private System.Windows.Forms.Label labelSection;
		private System.Windows.Forms.TextBox textBoxQuarter;
		private System.Windows.Forms.Label labelQuarter;
		private System.Windows.Forms.Label labelApprovalStatus;
		private System.Windows.Forms.GroupBox groupBoxROWInfo;
		private System.Windows.Forms.Label labelCo;
		private System.Windows.Forms.Button buttonAddDocType;
		private System.Windows.Forms.TextBox textBoxROWDocType;
		private System.Windows.Forms.ListBox listBoxROWDocType;
		private System.Windows.Forms.Label labelDocType;
		private System.Windows.Forms.TextBox textBoxROWTractLease;
		private System.Windows.Forms.Label labelLeaseNum;
		private System.Windows.Forms.TextBox textBoxPipeLine;
		private System.Windows.Forms.Label labelPipeline;
		private System.Windows.Forms.GroupBox groupBoxWorkOrders;
		private System.Windows.Forms.TextBox textBoxWO_Desc;
		private System.Windows.Forms.Label labelWODesc;
		private System.Windows.Forms.Button buttonSearchWO;
		private System.Windows.Forms.ListBox listBoxWONum;
		private System.Windows.Forms.TextBox textBoxWorkOrderNum;
		private System.Windows.Forms.Label labelWorkOrder;
		private System.Windows.Forms.GroupBox groupBoxProject;
		private System.Windows.Forms.Button buttonProjSearch;
		private System.Windows.Forms.TextBox textBoxProjectName;
		private System.Windows.Forms.ListBox listBoxProjects;
		private System.Windows.Forms.Label labelProject;
		private System.Windows.Forms.TextBox textBoxProjectID;
		private System.Windows.Forms.Label labelAFE;
		private System.Windows.Forms.ComboBox dropDownListAgents;
		private System.Windows.Forms.Label labelAgent;
		private System.Windows.Forms.TextBox textBoxRouteID;
		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.TextBox textBoxOriginator;
		private System.Windows.Forms.Label labelOriginator;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdmin;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageReports;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageApproval;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAP;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumnModDate;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumnModUser;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumnNotes;
		private System.Windows.Forms.ToolStripButton toolStripButtonSubmit;
		private System.Windows.Forms.GroupBox groupBoxReports;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGridReports;
        private System.Windows.Forms.ComboBox comboBoxReports;
        private System.Windows.Forms.GroupBox groupBoxApproval;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGridApproval;
        private System.Windows.Forms.ComboBox comboBoxCompany;
		private string sSQL = "";
		private System.Data.DataSet _dataSetReports;
        /// <summary>
        /// Created with the form; the constructor turns off constraint checking on it right after
        /// the controls are built.
        /// </summary>
        private System.Data.DataSet _dataSet = new DataSet();
		private OracleCommand oracleSelectCommand1;
        private OracleCommand oracleInsertCommand1;
		private OracleCommand oracleUpdateCommand1;
		private OracleCommand oracleDeleteCommand1;
        private OracleDataAdapter oracleDataAdapter_Agents;
		private OracleCommand oracleSelectCommand2;
		private OracleCommand oracleInsertCommand2;
		private OracleCommand oracleUpdateCommand2;
		private OracleCommand oracleDeleteCommand2;
        private OracleDataAdapter oracleDataAdapterCheckbooks;
        private OracleCommand oracleSelectCommand3;
        private OracleCommand oracleInsertCommand3;
        private OracleCommand oracleUpdateCommand3;
        private OracleCommand oracleDeleteCommand3;
        private OracleDataAdapter oracleDataAdapterKeywords;
		private OracleCommand oracleSelectCommand4;
		private OracleCommand oracleInsertCommand4;
		private System.Data.DataRow[] _rowsPaymentMethods;
		private System.Data.DataRow[] _rowsAuthType;
		private System.Data.DataRow[] _rowsCheckStatus;
		private System.Data.DataRow[] _rowsDocs;
		private System.Data.DataRow[] _rowsPaymentType;
		private System.Data.DataRow[] _rowsTaxStatus;
		private System.Data.DataRow[] _rowsDocTypes;
		private System.Data.DataRow[] _rowsOwnerTenant;
		private System.Collections.ArrayList _alAgentIDs;
		private System.Collections.ArrayList _alStateCodes;
		private bool _b1stLoad = true;
		private System.Collections.ArrayList _alSupplierItems = new ArrayList();
        /// <summary>
        /// These row and column markers start at -1, which lies outside every valid grid row and
        /// column index.
        /// </summary>
        private int _iCheckbookRowSelected = -1;
        private int _iCheckbookColSelected = -1;
		private int _iKeywordsRowSelected = -1;
		private int _iAgentRowSelected = -1;
		private int _iApproversRowSelected = -1;
		private int _iInvoiceRowSelected = -1;
		private int _iNewAddressRowSelected = -1;
		private int _iNewVendorRowSelected = -1;
		private string _sNewNotes = "";
		private bool _bSelectingVendor;
        private OracleCommandBuilder oracleCommandBuilder_AppData;
		private bool _bIsAP;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private OracleDataAdapter _dataAdapterOther;
		private QuickSearch qs;
		private DataRelation _drAgents;
		/// <summary>
		/// Static, so other classes can read it and its value is not tied to one instance of the
		/// form; Load sets it to true only after the route ID is set and the data is loaded and
		/// bound without an exception.
		/// </summary>
		public static bool _bIsDataLoaded;
		private bool _bIsSubmitting;
		private bool _bIsApproving;
		/// <summary>
		/// Set by the constructor when access is denied or an exception is caught;
		/// formCheckReg_Load reads it first and shuts the application down when it is true.
		/// </summary>
		private bool _bFailedOnLoad;
        private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
        private bool _bRebinding;
        private System.Data.DataTable _dtAgents = new DataTable();
        
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
		private ELTEREL dataSet_AP;
		private CheckReg_Windows.ELTERELTableAdapters.CHK_REG_APPLICATION_DATATableAdapter cHK_REG_APPLICATION_DATATableAdapter;
		private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlAdvAP;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdvInvoices;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdvVendors;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn1;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn2;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn3;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn4;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn5;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn6;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn7;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGridVendors; 
		private CheckReg_Windows.dataSet_VendorsTableAdapters.CHK_REG_VENDORSTableAdapter cHK_REG_VENDORSTableAdapter;
		private System.Windows.Forms.BindingSource cHKREGVENDORSBindingSource;
		private dataSet_Vendors dataSet_Vendors;
		private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlAdmin;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageCheckbooks;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageKeywords;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAgents;
		private System.Windows.Forms.GroupBox groupBoxAgents;
		private System.Windows.Forms.BindingSource cHKREGAGENTSBindingSource;
		private System.Windows.Forms.GroupBox groupBoxCheckbook;
		private System.Windows.Forms.Button buttonSaveCheckbook;
		private System.Windows.Forms.Button buttonDeleteCheckbook;
		private System.Windows.Forms.Button buttonNewCheckbook;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlCheckbooks;
		private System.Windows.Forms.GroupBox groupBoxQuickSearch;
		private System.Windows.Forms.Button buttonQuickSearch;
		private System.Windows.Forms.Label labelKeywords;
		private System.Windows.Forms.TextBox textBoxSearchValue;
		private System.Windows.Forms.Label labelSeachValue;
		private System.Windows.Forms.ComboBox dropDownListKeyWords;
		private System.Windows.Forms.ComboBox dropDownListSearchFields;
		private System.Windows.Forms.Label labelSeachField;
		private System.Windows.Forms.GroupBox groupBoxKeywords;
		private System.Windows.Forms.Button buttonSaveKeywords;
		private System.Windows.Forms.Button buttonDeleteKeyword;
		private System.Windows.Forms.Button buttonNewKeyword;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlKeywords;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlAgents;
		private System.Windows.Forms.Button buttonSaveAgents;
		private System.Windows.Forms.Button buttonDeleteAgent;
		private System.Windows.Forms.Button buttonNewAgent;
		private System.Windows.Forms.GroupBox groupBoxApprovers;
		private System.Windows.Forms.Button buttonSaveApprovers;
		private System.Windows.Forms.Button buttonDeleteApprover;
		private System.Windows.Forms.Button buttonNewApprover;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlApprovers;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageApprovers;
		private System.Data.OracleClient.OracleDataAdapter oracleDataAdapter_Approvers;
		private System.Data.OracleClient.OracleCommand oracleSelectCommand5;
		private System.Windows.Forms.GroupBox groupBoxMain;
		private System.Windows.Forms.GroupBox groupBoxCheckRemitMain;
		private System.Windows.Forms.GroupBox groupBoxCheckbooks;
		private System.Windows.Forms.GroupBox groupBoxKeywordsControls;
		private System.Windows.Forms.GroupBox groupBoxKeywordButtons;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.LinkLabel linkLabelReset;
		private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv1099ReportableNo;
		private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonAdv1099ReportableYes;
		private System.Windows.Forms.Label labelRecordCount;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox textBoxROWPayments;
		private Syncfusion.Windows.Forms.Tools.CurrencyTextBox textBox1099MiscOther;
		private Syncfusion.Windows.Forms.Tools.CurrencyTextBox textBox1099LeaseRent;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox textBoxAmount;
		private System.Windows.Forms.CheckBox checkBoxNewVendor;
		private System.Windows.Forms.Button buttonNextVendorAddress;
		private System.Windows.Forms.Button buttonPrevVendorAddress;
		private CheckReg_Windows.dataSet_NewVendorsTableAdapters.CHK_REG_APPLICATION_DATATableAdapter_NewVendor cHK_REG_APPLICATION_DATATableAdapter_NewVendors;
		private System.Windows.Forms.BindingSource cHKREGAPPLICATIONDATABindingSource_Newvendors;
        private ELTEREL dataSet_NewVendors;
        private System.Windows.Forms.BindingSource cHKREGAPPLICATIONDATABindingSource;
		private System.Windows.Forms.TextBox textBoxState;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlInvoices;
		private bool _bClearRadios = true;
		private System.Data.OracleClient.OracleCommand oracleSelectCommand6;
		private System.Data.OracleClient.OracleCommand oracleUpdateCommand4;
		private System.Data.OracleClient.OracleCommand oracleDeleteCommand4;
		private System.Data.OracleClient.OracleDataAdapter oracleDataAdapterInvoices;
        private DataView _dvCheckbooks;
		private DataView _dvKeywords;
		private DataView _dvAgents;
		private DataView _dvApprovers;
		private DataView _dvInvoices;
		private DataView _dvNewAddresses;
		private System.Windows.Forms.CheckBox checkBoxNewAddress;
		private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdvAddresses;
		private Syncfusion.Windows.Forms.Grid.GridControl gridControlAddresses;
		private System.Data.OracleClient.OracleCommand oracleUpdateCommand5;
		private System.Data.OracleClient.OracleCommand oracleDeleteCommand5;
		private System.Data.OracleClient.OracleDataAdapter oracleDataAdapter_Addresses;
        private bool _bNotesEntered;
        /// <summary>
        /// One sort direction per grid column index, sized 16, 5, 10, 8, 6 and 7; any index at or
        /// past an array's length would throw, so a grid that gains columns needs a larger array
        /// here.
        /// </summary>
        private string[] _sLastCheckbookSortDirections = new string[16];
        private string[] _sLastKeywordsSortDirections = new String[5];
        private string[] _sLastAgentSortDirections = new string[10];
        private string[] _sLastApproversSortDirections = new string[8];
        private string[] _sLastInvoicesSortDirections = new string[6];
        private string[] _sLastNewAddressSortDirection = new string[7];
        private ArrayList _alROWDocTypes = new ArrayList();
		private ArrayList _alPaymentTypes = new ArrayList();
		private ArrayList _alDocsPending = new ArrayList();
        private System.Data.OracleClient.OracleCommand oracleDeleteCommand;
        private System.Data.OracleClient.OracleCommand oracleUpdateCommand;
		private System.Windows.Forms.TextBox textBoxOtherDesc;
		private System.Windows.Forms.Label labelOtherDesc;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumnTaxID;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumnPaymentFor;
		private System.Windows.Forms.GroupBox groupBoxCheckbookGrid;
		private System.Windows.Forms.GroupBox groupBoxCheckbookButtons;
		private System.Windows.Forms.GroupBox groupBoxAgentGrid;
		private System.Windows.Forms.GroupBox groupBoxAgentButtons;
		private System.Windows.Forms.GroupBox groupBoxApproversGrid;
		private System.Windows.Forms.GroupBox groupBoxApproverButtons;
		private System.Windows.Forms.Label labelOwnerTennantDesc;
        private System.Windows.Forms.TextBox textBoxOwnerTenant_OtherDesc;
        private ArrayList _alChangedAgentsRows = new ArrayList();
        private ToolStripButton toolStripButtonPrint;
        private DateTimePickerAdv dateTimePickerAdvQuickSearch;
        private PrintDialog printDialog1;
        private ToolStripButton toolStripButtonRefresh;
        #endregion

		/// <summary>
		/// Startup runs in a fixed order: controls first, then the sort arrays, then security, and
		/// only for an authenticated user the approver flag, grid widths, database object and row
		/// tracking.
		/// </summary>
		public formCheckReg()
		{
			try
			{
				// Must come first, since every later step uses controls and data sets that this
				// call creates, such as the history grid and dataSet_NewVendors.
				InitializeComponent();
                InitilizeSortDirectionArrays();
                // With constraint checking off, the DataSet does not enforce unique or foreign-key
                // constraints on its tables while they are filled or edited.
                _dataSet.EnforceConstraints = false;
				sec = new Security();
				// Only when this returns true does the rest of the setup run; otherwise the form
				// is marked as failed and left for Load to close.
				if (sec.AuthenticateUser())
				{
					// Stored in CommonProperties so that Load, which runs later, can make the
					// controls read-only and disable Submit for approvers.
					CommonProperties.IsApprover = sec.IsApprover();
					SetDataBoundGridColumnWidths();
					_db = new Database();
                    // Hooked after InitializeComponent has created dataSet_NewVendors; from here
                    // on every change to a row of its CHK_REG_APPLICATION_DATA table goes through
                    // NewVendor_RowChanging.
                    dataSet_NewVendors.CHK_REG_APPLICATION_DATA.RowChanging += new DataRowChangeEventHandler(NewVendor_RowChanging);
                }
				else
				{
					MessageBox.Show("Access denied!");
					// The constructor cannot cancel creation of the form, so it records the
					// failure and returns; the form object still exists and its Load handler does
					// the shutdown.
					_bFailedOnLoad = true;
					return;
				}
            }
			catch(Exception e)
			{
                // Compares the whole trimmed message text, so only this exact listener error takes
                // the outage branch; every other exception gets the generic message below.
                if (e.Message.Trim() == "ORA-12541: TNS:no listener")
                {
                    MessageBox.Show("The database is currently unavaliable and may be down for maintenance, please try again later.\n" +
                        "Error Message: " + e.Message +
                        "\nIf the problem persists, report the outage to the " +
                        "help desk at 555-0100 or 555-0101" +
                        "\n The application will now close.");
                    // Looks up running processes by this name and kills each one returned, then
                    // asks the WinForms application to exit.
                    Process[] processes = Process.GetProcessesByName("CheckReg_Windows.exe");
                    foreach (Process process in processes)
                    {
                        process.Kill();
                    }
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    // Shows the raw exception text and says the application will close; the actual
                    // shutdown happens in Load through the flag set below.
                    MessageBox.Show(e.Message + "\n The application will now close.");
                }
                // Logged in both branches, after the message box has been dismissed.
                ErrorHandler.LogError(e);
				_bFailedOnLoad = true;
				return;
			}
		}

		/// <summary>
		/// Standard designer disposal: the components container is released only when disposing is
		/// true, and the base Form always runs its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Records the ROUTE_ID of each new-vendor row that is modified, in the shared
        /// CommonProperties.RouteIDsUpdated list. Only DataRowAction.Change counts, so added or
        /// deleted rows are not recorded. For example, editing two columns of the row with ROUTE_ID
        /// 42 raises this handler twice, but 42 is stored once because of the Contains check.
        /// </summary>
        private void NewVendor_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Change && !CommonProperties.RouteIDsUpdated.Contains(e.Row["ROUTE_ID"]))
            {
                // RowChanging fires on every column edit, so a ROUTE_ID is added only the first time.
                CommonProperties.RouteIDsUpdated.Add(e.Row["ROUTE_ID"]);
            }
        }
	
		/// <summary>
		/// Handles the form's Load event: shuts down on a failed start, otherwise loads the data,
		/// sets up the search controls, and applies settings and role security in a set order.
		/// </summary>
		private void formCheckReg_Load(object sender, System.EventArgs e)
        {


            #region Ensure form didn't fail on load, if it did close the form and end the app.

          
            // The constructor has already shown its message, so this only closes the form, kills
            // processes with the given name, exits the application and returns before any data
            // access.
            if (_bFailedOnLoad)
			{
				this.Close();
                Process[] processes = Process.GetProcessesByName("CheckReg_Windows.exe");
                foreach (Process process in processes)
                {
                    process.Kill();
                }
                System.Windows.Forms.Application.Exit();
                return;
                
			}
            #endregion
            // Runs before the try block, so the catch below does not handle errors raised while
            // filling the new-vendor table.
            cHK_REG_APPLICATION_DATATableAdapter_NewVendors.Fill(dataSet_NewVendors.CHK_REG_APPLICATION_DATA);
			try
			{	
				//make sure no problems with load had developed
				if (_bFailedOnLoad)
				{
					this.Close();
				}

				// Approvers get read-only controls and a disabled Submit button; Submit is
				// disabled again below for every user.
				if (CommonProperties.IsApprover)
				{
					MakeControlsReadOnly();
					toolStripButtonSubmit.Enabled = false;
				}
                // Called in this order: route ID first, then data loading, then binding of the
                // application-data controls.
                SetRoute_ID();
                LoadData();
                BindAppDataControls();
                // Reached only if the three calls above did not throw; an exception there jumps to
                // the catch and leaves both flags as they were.
                _bIsDataLoaded = true;
                CommonProperties.IsNewRecordLoading = false;
            
				SetupAndOrCombos();	
				// The supplier, agent and check-status search lists start with nothing selected.
				listBoxSuppliers.ClearSelected();
				listBoxAgents.ClearSelected();
				listBoxCheckStatus.ClearSelected();
				// Both search date pickers start empty instead of showing a date.
				dateTimePickerAdvMaxSearchDate.IsNullDate = true;
				dateTimePickerAdvSearchDate.IsNullDate = true;
				// The stored start tab is selected before the role hides tabs, so an AP user still
				// ends on the AP tab.
				SetUserSettings();
				PerformGUIRelatedSecurtityOps();
				// Disabled for every role, so neither Save nor Submit is available until something
				// enables them again.
				toolStripButtonSubmit.Enabled = false;
                toolStripButtonSave.Enabled = false;
                // Marks the form as showing a new, blank record once loading ends.
                CommonProperties.IsNewBlankRecord = true;

                
			}
			catch(Exception z)
			{
				// Any exception from the steps above is shown and logged, and the form stays open
				// with whatever was loaded up to that point.
				MessageBox.Show(z.Message);
                ErrorHandler.LogError(z);
			}
		}
        /// <summary>
        /// Every column starts at "DESC", so the first click on a header sorts ascending by
        /// flipping the stored direction.
        /// </summary>
        private void InitilizeSortDirectionArrays()
        {
            // Each loop runs to its own array's length, so resizing an array in its field
            // declaration needs no change here.
            for (int i = 0; i < _sLastCheckbookSortDirections.Length; i++)
            {
                _sLastCheckbookSortDirections[i] = "DESC";

            }
            for (int i = 0; i < _sLastKeywordsSortDirections.Length; i++)
            {
                _sLastKeywordsSortDirections[i] = "DESC";
            }
            for (int i = 0; i < _sLastAgentSortDirections.Length; i++)
            {
                _sLastAgentSortDirections[i] = "DESC";
            }
            for (int i = 0; i < _sLastApproversSortDirections.Length; i++)
            {
                _sLastApproversSortDirections[i] = "DESC";
            }
            for (int i = 0; i < _sLastInvoicesSortDirections.Length; i++)
            {
                _sLastInvoicesSortDirections[i] = "DESC";
            }
            for (int i = 0; i < _sLastNewAddressSortDirection.Length; i++)
            {
                _sLastNewAddressSortDirection[i] = "DESC";
            }
        }
		/// <summary>
		/// Fixes column widths on the history and vendor grids; it runs in the constructor, after
		/// authentication and before the database object is created.
		/// </summary>
		private void SetDataBoundGridColumnWidths()
		{
			// Turned off first so the fixed widths set below are not replaced by automatic
			// fitting.
			this.gridDataBoundGridHistory.AllowResizeToFit = false ;
			// Only columns 1 to 3 are set, widths 120, 120 and 750; index 0 is not set here.
			this.gridDataBoundGridHistory.Model.ColWidths[1] = 120;
			this.gridDataBoundGridHistory.Model.ColWidths[2] = 120;
			this.gridDataBoundGridHistory.Model.ColWidths[3] = 750;
			this.gridDataBoundGridVendors.AllowResizeToFit = false ;
			// Counts from 1 through the number of bound columns inclusive, so index i reaches
			// GridBoundColumns.Count; with 7 bound columns the widths come out 95, 95, 120, 95,
			// 300, 150 and 95, and the i == 12 branch is taken only when there are at least 12
			// bound columns.
			for(int i=1; i<=this.gridDataBoundGridVendors.GridBoundColumns.Count; i++)
			{
				// Column 5 is the widest at 300 and wraps its text, so long values show on several
				// lines instead of being cut off.
				if(i == 5)
				{
					this.gridDataBoundGridVendors.Model.ColWidths[i] = 300;
					this.gridDataBoundGridVendors.Model.ColStyles[i].WrapText = true;
				}
				else if(i == 6)
				{
					this.gridDataBoundGridVendors.Model.ColWidths[i] = 150;
				}
				else if(i == 3)
				{
					this.gridDataBoundGridVendors.Model.ColWidths[i] = 120;
				}
                else if(i == 12)
                {
                    this.gridDataBoundGridVendors.Model.ColWidths[i] = 150;
                }
                else
				{
					// Every column not named above gets the default width of 95.
					this.gridDataBoundGridVendors.Model.ColWidths[i] = 95;
				}
			}
		}
	}
}
