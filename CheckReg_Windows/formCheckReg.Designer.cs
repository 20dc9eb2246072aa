// Designer code of the main form: creates the controls and data components declared in the ControlsAndVars
// region of formCheckReg.cs, lays them out and wires their handlers.
namespace CheckReg_Windows
{
    public partial class formCheckReg
    {
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSubmit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageSearch = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.groupBoxSearchResults = new System.Windows.Forms.GroupBox();
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.gridDataBoundGridSearchResults = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelRecordCount = new System.Windows.Forms.Label();
            this.groupBoxSearchValues = new System.Windows.Forms.GroupBox();
            this.labelRouteID = new System.Windows.Forms.Label();
            this.textBoxSearchRouteID = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.dropDownListAndORRouteID = new System.Windows.Forms.ComboBox();
            this.labelCheckNum = new System.Windows.Forms.Label();
            this.textBoxSearchCheckNum = new System.Windows.Forms.TextBox();
            this.dropDownListAndOrCheckNum = new System.Windows.Forms.ComboBox();
            this.groupBoxDates = new System.Windows.Forms.GroupBox();
            this.labelCheckDateBegin = new System.Windows.Forms.Label();
            this.dateTimePickerAdvSearchDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.labelCheckDateEnd = new System.Windows.Forms.Label();
            this.dateTimePickerAdvMaxSearchDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.dropDownListAndOrCheckDate = new System.Windows.Forms.ComboBox();
            this.labelSSN_TIN = new System.Windows.Forms.Label();
            this.textBoxSearchSupplier = new System.Windows.Forms.TextBox();
            this.buttonAddSupplierID = new System.Windows.Forms.Button();
            this.listBoxSuppliers = new System.Windows.Forms.ListBox();
            this.labelSearchCheckStatus = new System.Windows.Forms.Label();
            this.listBoxCheckStatus = new System.Windows.Forms.ListBox();
            this.dropDownListAndOrCheckStatus = new System.Windows.Forms.ComboBox();
            this.labelIssuingAgent = new System.Windows.Forms.Label();
            this.listBoxAgents = new System.Windows.Forms.ListBox();
            this.dropDownListAndOrAgent = new System.Windows.Forms.ComboBox();
            this.buttonAdvSearch = new Syncfusion.Windows.Forms.ButtonAdv();
            this.linkLabelReset = new System.Windows.Forms.LinkLabel();
            this.groupBoxQuickSearch = new System.Windows.Forms.GroupBox();
            this.labelSeachField = new System.Windows.Forms.Label();
            this.dropDownListSearchFields = new System.Windows.Forms.ComboBox();
            this.labelKeywords = new System.Windows.Forms.Label();
            this.dropDownListKeyWords = new System.Windows.Forms.ComboBox();
            this.labelSeachValue = new System.Windows.Forms.Label();
            this.dateTimePickerAdvQuickSearch = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.textBoxSearchValue = new System.Windows.Forms.TextBox();
            this.buttonQuickSearch = new System.Windows.Forms.Button();
            this.tabPageCheck = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.panelCheckRemitt = new System.Windows.Forms.Panel();
            this.groupBoxCheckRemitMain = new System.Windows.Forms.GroupBox();
            this.labelID = new System.Windows.Forms.Label();
            this.textBoxRouteID = new System.Windows.Forms.TextBox();
            this.labelOriginator = new System.Windows.Forms.Label();
            this.textBoxOriginator = new System.Windows.Forms.TextBox();
            this.labelAgent = new System.Windows.Forms.Label();
            this.dropDownListAgents = new System.Windows.Forms.ComboBox();
            this.labelCo = new System.Windows.Forms.Label();
            this.comboBoxCompany = new System.Windows.Forms.ComboBox();
            this.labelApprovalStatus = new System.Windows.Forms.Label();
            this.groupBoxPayedToID = new System.Windows.Forms.GroupBox();
            this.listBoxVendorID = new System.Windows.Forms.ListBox();
            this.listBoxVendorName = new System.Windows.Forms.ListBox();
            this.labelSSN = new System.Windows.Forms.Label();
            this.textBoxVendorNum = new System.Windows.Forms.TextBox();
            this.buttonSearchVendor = new System.Windows.Forms.Button();
            this.checkBoxNewVendor = new System.Windows.Forms.CheckBox();
            this.labelPaidTo = new System.Windows.Forms.Label();
            this.textBoxVendorName = new System.Windows.Forms.TextBox();
            this.labelPaymentFor = new System.Windows.Forms.Label();
            this.textBoxPaymentFor = new System.Windows.Forms.TextBox();
            this.labelPaymentType = new System.Windows.Forms.Label();
            this.textBoxPaymentType = new System.Windows.Forms.TextBox();
            this.buttonAddPaymentType = new System.Windows.Forms.Button();
            this.listBoxPaymentType = new System.Windows.Forms.ListBox();
            this.groupBoxPayeeAddress = new System.Windows.Forms.GroupBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxSupplierCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxSuppZip = new System.Windows.Forms.TextBox();
            this.checkBoxNewAddress = new System.Windows.Forms.CheckBox();
            this.buttonPrevVendorAddress = new System.Windows.Forms.Button();
            this.buttonNextVendorAddress = new System.Windows.Forms.Button();
            this.labelOwnerTenant = new System.Windows.Forms.Label();
            this.dropDownListOwnerTenant = new System.Windows.Forms.ComboBox();
            this.labelOwnerTennantDesc = new System.Windows.Forms.Label();
            this.textBoxOwnerTenant_OtherDesc = new System.Windows.Forms.TextBox();
            this.groupBoxCheckInfo = new System.Windows.Forms.GroupBox();
            this.labelCheckNo = new System.Windows.Forms.Label();
            this.textBoxCheckNum = new System.Windows.Forms.TextBox();
            this.labelCheckDate = new System.Windows.Forms.Label();
            this.dateTimePickerAdvCheckDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.labelAmount = new System.Windows.Forms.Label();
            this.textBoxAmount = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.groupBoxPaymentInfo = new System.Windows.Forms.GroupBox();
            this.labelPayMethod = new System.Windows.Forms.Label();
            this.dropDownListPayMethod = new System.Windows.Forms.ComboBox();
            this.labelAuthBy = new System.Windows.Forms.Label();
            this.textBoxAuthBy = new System.Windows.Forms.TextBox();
            this.groupBoxProject = new System.Windows.Forms.GroupBox();
            this.listBoxProjects = new System.Windows.Forms.ListBox();
            this.labelAFE = new System.Windows.Forms.Label();
            this.textBoxProjectID = new System.Windows.Forms.TextBox();
            this.buttonProjSearch = new System.Windows.Forms.Button();
            this.labelProject = new System.Windows.Forms.Label();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.groupBoxWorkOrders = new System.Windows.Forms.GroupBox();
            this.listBoxWONum = new System.Windows.Forms.ListBox();
            this.labelWorkOrder = new System.Windows.Forms.Label();
            this.textBoxWorkOrderNum = new System.Windows.Forms.TextBox();
            this.buttonSearchWO = new System.Windows.Forms.Button();
            this.labelWODesc = new System.Windows.Forms.Label();
            this.textBoxWO_Desc = new System.Windows.Forms.TextBox();
            this.groupBoxGLCode = new System.Windows.Forms.GroupBox();
            this.labelGLCode = new System.Windows.Forms.Label();
            this.textBoxGLCode = new System.Windows.Forms.TextBox();
            this.groupBoxAddGLCode = new System.Windows.Forms.GroupBox();
            this.textBoxGLCode1 = new System.Windows.Forms.TextBox();
            this.textBoxGLCode2 = new System.Windows.Forms.TextBox();
            this.textBoxGLCode3 = new System.Windows.Forms.TextBox();
            this.textBoxGLCode4 = new System.Windows.Forms.TextBox();
            this.textBoxGLCode5 = new System.Windows.Forms.TextBox();
            this.textBoxGLCode6 = new System.Windows.Forms.TextBox();
            this.buttonAddGLCode = new System.Windows.Forms.Button();
            this.groupBoxROWInfo = new System.Windows.Forms.GroupBox();
            this.labelPipeline = new System.Windows.Forms.Label();
            this.textBoxPipeLine = new System.Windows.Forms.TextBox();
            this.labelLeaseNum = new System.Windows.Forms.Label();
            this.textBoxROWTractLease = new System.Windows.Forms.TextBox();
            this.labelDocType = new System.Windows.Forms.Label();
            this.textBoxROWDocType = new System.Windows.Forms.TextBox();
            this.buttonAddDocType = new System.Windows.Forms.Button();
            this.listBoxROWDocType = new System.Windows.Forms.ListBox();
            this.groupBoxDocsPending = new System.Windows.Forms.GroupBox();
            this.textBoxDocsPending = new System.Windows.Forms.TextBox();
            this.buttonAddPendingDocs = new System.Windows.Forms.Button();
            this.listBoxDocsPending = new System.Windows.Forms.ListBox();
            this.groupBoxPropertyInfo = new System.Windows.Forms.GroupBox();
            this.labelQuarter = new System.Windows.Forms.Label();
            this.textBoxQuarter = new System.Windows.Forms.TextBox();
            this.labelSection = new System.Windows.Forms.Label();
            this.textBoxSection = new System.Windows.Forms.TextBox();
            this.labelTownship = new System.Windows.Forms.Label();
            this.textBoxTownship = new System.Windows.Forms.TextBox();
            this.labelSurvey = new System.Windows.Forms.Label();
            this.textBoxRangeSurvey = new System.Windows.Forms.TextBox();
            this.labelCounty = new System.Windows.Forms.Label();
            this.textBoxCounty = new System.Windows.Forms.TextBox();
            this.labelPropState = new System.Windows.Forms.Label();
            this.dropDownListPropStates = new System.Windows.Forms.ComboBox();
            this.labelDeed = new System.Windows.Forms.Label();
            this.textBoxDeedRef = new System.Windows.Forms.TextBox();
            this.labelVolume = new System.Windows.Forms.Label();
            this.textBoxVolume = new System.Windows.Forms.TextBox();
            this.labelPage = new System.Windows.Forms.Label();
            this.textBoxPage = new System.Windows.Forms.TextBox();
            this.groupBoxTaxInfo = new System.Windows.Forms.GroupBox();
            this.labelTaxStatus = new System.Windows.Forms.Label();
            this.dropDownListTaxStatus = new System.Windows.Forms.ComboBox();
            this.labelOtherDesc = new System.Windows.Forms.Label();
            this.textBoxOtherDesc = new System.Windows.Forms.TextBox();
            this.labelSSNReadOnly = new System.Windows.Forms.Label();
            this.textBoxTaxID = new System.Windows.Forms.TextBox();
            this.label1099 = new System.Windows.Forms.Label();
            this.radioButtonAdv1099ReportableYes = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radioButtonAdv1099ReportableNo = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.label1099S = new System.Windows.Forms.Label();
            this.textBoxROWPayments = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.label1099Misc = new System.Windows.Forms.Label();
            this.textBox1099MiscOther = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.label1099LeaseRent = new System.Windows.Forms.Label();
            this.textBox1099LeaseRent = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.groupBoxGenComments = new System.Windows.Forms.GroupBox();
            this.labelCheckStatus = new System.Windows.Forms.Label();
            this.dropDownListCheckStat = new System.Windows.Forms.ComboBox();
            this.labelCheckAuthType = new System.Windows.Forms.Label();
            this.dropDownListCheckAuthType = new System.Windows.Forms.ComboBox();
            this.labelDocsDate = new System.Windows.Forms.Label();
            this.dateTimePickerAdvDocsDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            this.groupBoxNotes = new System.Windows.Forms.GroupBox();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.groupBoxApproveReject = new System.Windows.Forms.GroupBox();
            this.radioButtonApprove = new System.Windows.Forms.RadioButton();
            this.radioButtonReject = new System.Windows.Forms.RadioButton();
            this.buttonApproval = new System.Windows.Forms.Button();
            this.groupBoxHistory = new System.Windows.Forms.GroupBox();
            this.gridDataBoundGridHistory = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.gridBoundColumnModDate = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumnModUser = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumnNotes = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.tabPageAdmin = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabControlAdmin = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageCheckbooks = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxCheckbooks = new System.Windows.Forms.GroupBox();
            this.groupBoxCheckbook = new System.Windows.Forms.GroupBox();
            this.groupBoxCheckbookGrid = new System.Windows.Forms.GroupBox();
            this.groupBoxCheckbookButtons = new System.Windows.Forms.GroupBox();
            this.gridControlCheckbooks = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.buttonNewCheckbook = new System.Windows.Forms.Button();
            this.buttonSaveCheckbook = new System.Windows.Forms.Button();
            this.buttonDeleteCheckbook = new System.Windows.Forms.Button();
            this.tabPageKeywords = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxKeywords = new System.Windows.Forms.GroupBox();
            this.groupBoxKeywordsControls = new System.Windows.Forms.GroupBox();
            this.groupBoxKeywordButtons = new System.Windows.Forms.GroupBox();
            this.gridControlKeywords = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.buttonNewKeyword = new System.Windows.Forms.Button();
            this.buttonSaveKeywords = new System.Windows.Forms.Button();
            this.buttonDeleteKeyword = new System.Windows.Forms.Button();
            this.tabPageAgents = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxAgents = new System.Windows.Forms.GroupBox();
            this.groupBoxAgentGrid = new System.Windows.Forms.GroupBox();
            this.groupBoxAgentButtons = new System.Windows.Forms.GroupBox();
            this.gridControlAgents = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.buttonNewAgent = new System.Windows.Forms.Button();
            this.buttonSaveAgents = new System.Windows.Forms.Button();
            this.buttonDeleteAgent = new System.Windows.Forms.Button();
            this.tabPageApprovers = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxApprovers = new System.Windows.Forms.GroupBox();
            this.groupBoxApproversGrid = new System.Windows.Forms.GroupBox();
            this.groupBoxApproverButtons = new System.Windows.Forms.GroupBox();
            this.gridControlApprovers = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.buttonNewApprover = new System.Windows.Forms.Button();
            this.buttonSaveApprovers = new System.Windows.Forms.Button();
            this.buttonDeleteApprover = new System.Windows.Forms.Button();
            this.tabPageReports = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxReports = new System.Windows.Forms.GroupBox();
            this.gridDataBoundGridReports = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.comboBoxReports = new System.Windows.Forms.ComboBox();
            this.tabPageApproval = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.groupBoxApproval = new System.Windows.Forms.GroupBox();
            this.gridDataBoundGridApproval = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.tabPageAP = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabControlAdvAP = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageAdvInvoices = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridControlInvoices = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.tabPageAdvVendors = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridDataBoundGridVendors = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.gridBoundColumn1 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn2 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn3 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumnTaxID = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn4 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn5 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn6 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumn7 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.gridBoundColumnPaymentFor = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.tabPageAdvAddresses = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.gridControlAddresses = new Syncfusion.Windows.Forms.Grid.GridControl();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.oracleConnection1 = new System.Data.OracleClient.OracleConnection();
            this.oracleSelectCommand = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand_AppData = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand_AppData = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand_AppData = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapter_AppData = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapter_Agents = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand2 = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand2 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand2 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand2 = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapterCheckbooks = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand3 = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand3 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand3 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand3 = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapterKeywords = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand5 = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand4 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapter_Approvers = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand6 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand4 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand4 = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapterInvoices = new System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand4 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand5 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand5 = new System.Data.OracleClient.OracleCommand();
            this.oracleDataAdapter_Addresses = new System.Data.OracleClient.OracleDataAdapter();
            this.dataSet_AP = new CheckReg_Windows.ELTEREL();
            this.cHK_REG_APPLICATION_DATATableAdapter = new CheckReg_Windows.ELTERELTableAdapters.CHK_REG_APPLICATION_DATATableAdapter();
            this.cHKREGAPPLICATIONDATABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Vendors = new CheckReg_Windows.dataSet_Vendors();
            this.cHK_REG_VENDORSTableAdapter = new CheckReg_Windows.dataSet_VendorsTableAdapters.CHK_REG_VENDORSTableAdapter();
            this.cHKREGVENDORSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_NewVendors = new CheckReg_Windows.ELTEREL();
            this.cHK_REG_APPLICATION_DATATableAdapter_NewVendors = new CheckReg_Windows.dataSet_NewVendorsTableAdapters.CHK_REG_APPLICATION_DATATableAdapter_NewVendor();
            this.cHKREGAPPLICATIONDATABindingSource_Newvendors = new System.Windows.Forms.BindingSource(this.components);
            this.cHKREGAGENTSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_AP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Vendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_NewVendors)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "&Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonSave,
            this.toolStripButtonSearch,
            this.toolStripButtonSubmit,
            this.toolStripButtonUndo,
            this.toolStripButtonPrint,
            this.toolStripButtonRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Text = "New";
            this.toolStripButtonNew.Visible = false;
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            this.toolStripButtonSave.EnabledChanged += new System.EventHandler(this.toolStripButtonSave_EnabledChanged);
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Text = "Search";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
            // 
            // toolStripButtonSubmit
            // 
            this.toolStripButtonSubmit.Name = "toolStripButtonSubmit";
            this.toolStripButtonSubmit.Text = "Submit";
            this.toolStripButtonSubmit.Visible = false;
            this.toolStripButtonSubmit.Click += new System.EventHandler(this.toolStripButtonSubmit_Click);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Enabled = false;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Visible = false;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Visible = false;
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tabControlMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageSearch);
            this.tabControlMain.Controls.Add(this.tabPageCheck);
            this.tabControlMain.Controls.Add(this.tabPageAdmin);
            this.tabControlMain.Controls.Add(this.tabPageReports);
            this.tabControlMain.Controls.Add(this.tabPageApproval);
            this.tabControlMain.Controls.Add(this.tabPageAP);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndexChanging += new Syncfusion.Windows.Forms.Tools.SelectedIndexChangingEventHandler(this.tabControlMain_SelectedIndexChanging);
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            this.tabControlMain.TabIndexChanged += new System.EventHandler(this.tabControlMain_TabIndexChanged);
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.panelSearch);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Text = "Search";
            this.tabPageSearch.VisibleChanged += new System.EventHandler(this.tabPageSearch_VisibleChanged);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.groupBoxSearchResults);
            this.panelSearch.Controls.Add(this.groupBoxMain);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Name = "panelSearch";
            // 
            // groupBoxSearchResults
            // 
            this.groupBoxSearchResults.Controls.Add(this.gridDataBoundGridSearchResults);
            this.groupBoxSearchResults.Controls.Add(this.panel1);
            this.groupBoxSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSearchResults.Name = "groupBoxSearchResults";
            this.groupBoxSearchResults.Text = "Search Results";
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.groupBoxSearchValues);
            this.groupBoxMain.Controls.Add(this.groupBoxQuickSearch);
            this.groupBoxMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Size = new System.Drawing.Size(1000, 262);
            this.groupBoxMain.Text = "Search";
            // 
            // gridDataBoundGridSearchResults
            // 
            this.gridDataBoundGridSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGridSearchResults.Name = "gridDataBoundGridSearchResults";
            this.gridDataBoundGridSearchResults.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridDataBoundGridSearchResults_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRecordCount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 24);
            // 
            // labelRecordCount
            // 
            this.labelRecordCount.AutoSize = true;
            this.labelRecordCount.Location = new System.Drawing.Point(6, 5);
            this.labelRecordCount.Name = "labelRecordCount";
            this.labelRecordCount.Text = "";
            // 
            // groupBoxSearchValues
            // 
            this.groupBoxSearchValues.Controls.Add(this.labelRouteID);
            this.groupBoxSearchValues.Controls.Add(this.textBoxSearchRouteID);
            this.groupBoxSearchValues.Controls.Add(this.dropDownListAndORRouteID);
            this.groupBoxSearchValues.Controls.Add(this.labelCheckNum);
            this.groupBoxSearchValues.Controls.Add(this.textBoxSearchCheckNum);
            this.groupBoxSearchValues.Controls.Add(this.dropDownListAndOrCheckNum);
            this.groupBoxSearchValues.Controls.Add(this.groupBoxDates);
            this.groupBoxSearchValues.Controls.Add(this.labelSSN_TIN);
            this.groupBoxSearchValues.Controls.Add(this.textBoxSearchSupplier);
            this.groupBoxSearchValues.Controls.Add(this.buttonAddSupplierID);
            this.groupBoxSearchValues.Controls.Add(this.listBoxSuppliers);
            this.groupBoxSearchValues.Controls.Add(this.labelSearchCheckStatus);
            this.groupBoxSearchValues.Controls.Add(this.listBoxCheckStatus);
            this.groupBoxSearchValues.Controls.Add(this.dropDownListAndOrCheckStatus);
            this.groupBoxSearchValues.Controls.Add(this.labelIssuingAgent);
            this.groupBoxSearchValues.Controls.Add(this.listBoxAgents);
            this.groupBoxSearchValues.Controls.Add(this.dropDownListAndOrAgent);
            this.groupBoxSearchValues.Controls.Add(this.buttonAdvSearch);
            this.groupBoxSearchValues.Controls.Add(this.linkLabelReset);
            this.groupBoxSearchValues.Location = new System.Drawing.Point(6, 19);
            this.groupBoxSearchValues.Name = "groupBoxSearchValues";
            this.groupBoxSearchValues.Size = new System.Drawing.Size(640, 236);
            this.groupBoxSearchValues.Text = "Advanced Search";
            // 
            // labelRouteID
            // 
            this.labelRouteID.AutoSize = true;
            this.labelRouteID.Location = new System.Drawing.Point(8, 24);
            this.labelRouteID.Name = "labelRouteID";
            this.labelRouteID.Text = "Route ID";
            // 
            // textBoxSearchRouteID
            // 
            this.textBoxSearchRouteID.Location = new System.Drawing.Point(90, 20);
            this.textBoxSearchRouteID.Name = "textBoxSearchRouteID";
            this.textBoxSearchRouteID.Size = new System.Drawing.Size(120, 20);
            // 
            // dropDownListAndORRouteID
            // 
            this.dropDownListAndORRouteID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAndORRouteID.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.dropDownListAndORRouteID.Location = new System.Drawing.Point(215, 20);
            this.dropDownListAndORRouteID.Name = "dropDownListAndORRouteID";
            this.dropDownListAndORRouteID.Size = new System.Drawing.Size(60, 21);
            // 
            // labelCheckNum
            // 
            this.labelCheckNum.AutoSize = true;
            this.labelCheckNum.Location = new System.Drawing.Point(8, 50);
            this.labelCheckNum.Name = "labelCheckNum";
            this.labelCheckNum.Text = "Check #";
            // 
            // textBoxSearchCheckNum
            // 
            this.textBoxSearchCheckNum.Location = new System.Drawing.Point(90, 46);
            this.textBoxSearchCheckNum.Name = "textBoxSearchCheckNum";
            this.textBoxSearchCheckNum.Size = new System.Drawing.Size(120, 20);
            // 
            // dropDownListAndOrCheckNum
            // 
            this.dropDownListAndOrCheckNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAndOrCheckNum.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.dropDownListAndOrCheckNum.Location = new System.Drawing.Point(215, 46);
            this.dropDownListAndOrCheckNum.Name = "dropDownListAndOrCheckNum";
            this.dropDownListAndOrCheckNum.Size = new System.Drawing.Size(60, 21);
            // 
            // groupBoxDates
            // 
            this.groupBoxDates.Controls.Add(this.labelCheckDateBegin);
            this.groupBoxDates.Controls.Add(this.dateTimePickerAdvSearchDate);
            this.groupBoxDates.Controls.Add(this.labelCheckDateEnd);
            this.groupBoxDates.Controls.Add(this.dateTimePickerAdvMaxSearchDate);
            this.groupBoxDates.Controls.Add(this.dropDownListAndOrCheckDate);
            this.groupBoxDates.Location = new System.Drawing.Point(6, 72);
            this.groupBoxDates.Name = "groupBoxDates";
            this.groupBoxDates.Size = new System.Drawing.Size(275, 74);
            this.groupBoxDates.Text = "Check Date";
            // 
            // labelCheckDateBegin
            // 
            this.labelCheckDateBegin.AutoSize = true;
            this.labelCheckDateBegin.Location = new System.Drawing.Point(6, 22);
            this.labelCheckDateBegin.Name = "labelCheckDateBegin";
            this.labelCheckDateBegin.Text = "From";
            // 
            // dateTimePickerAdvSearchDate
            // 
            this.dateTimePickerAdvSearchDate.Location = new System.Drawing.Point(44, 18);
            this.dateTimePickerAdvSearchDate.Name = "dateTimePickerAdvSearchDate";
            this.dateTimePickerAdvSearchDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerAdvSearchDate.Enter += new System.EventHandler(this.dateTimePickerAdvSearchDate_Enter);
            this.dateTimePickerAdvSearchDate.OnPopup += new System.EventHandler(this.dateTimePickerAdvSearchDate_OnPopup);
            this.dateTimePickerAdvSearchDate.ValueChanged += new System.EventHandler(this.dateTimePickerAdvSearchDate_ValueChanged);
            // 
            // labelCheckDateEnd
            // 
            this.labelCheckDateEnd.AutoSize = true;
            this.labelCheckDateEnd.Location = new System.Drawing.Point(6, 48);
            this.labelCheckDateEnd.Name = "labelCheckDateEnd";
            this.labelCheckDateEnd.Text = "To";
            // 
            // dateTimePickerAdvMaxSearchDate
            // 
            this.dateTimePickerAdvMaxSearchDate.Location = new System.Drawing.Point(44, 44);
            this.dateTimePickerAdvMaxSearchDate.Name = "dateTimePickerAdvMaxSearchDate";
            this.dateTimePickerAdvMaxSearchDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerAdvMaxSearchDate.Enter += new System.EventHandler(this.dateTimePickerAdvMaxSearchDate_Enter);
            this.dateTimePickerAdvMaxSearchDate.OnPopup += new System.EventHandler(this.dateTimePickerAdvMaxSearchDate_OnPopup);
            // 
            // dropDownListAndOrCheckDate
            // 
            this.dropDownListAndOrCheckDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAndOrCheckDate.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.dropDownListAndOrCheckDate.Location = new System.Drawing.Point(209, 18);
            this.dropDownListAndOrCheckDate.Name = "dropDownListAndOrCheckDate";
            this.dropDownListAndOrCheckDate.Size = new System.Drawing.Size(60, 21);
            // 
            // labelSSN_TIN
            // 
            this.labelSSN_TIN.AutoSize = true;
            this.labelSSN_TIN.Location = new System.Drawing.Point(8, 156);
            this.labelSSN_TIN.Name = "labelSSN_TIN";
            this.labelSSN_TIN.Text = "Payee ID/TIN";
            // 
            // textBoxSearchSupplier
            // 
            this.textBoxSearchSupplier.Location = new System.Drawing.Point(90, 152);
            this.textBoxSearchSupplier.Name = "textBoxSearchSupplier";
            this.textBoxSearchSupplier.Size = new System.Drawing.Size(120, 20);
            // 
            // buttonAddSupplierID
            // 
            this.buttonAddSupplierID.Location = new System.Drawing.Point(215, 151);
            this.buttonAddSupplierID.Name = "buttonAddSupplierID";
            this.buttonAddSupplierID.Size = new System.Drawing.Size(60, 23);
            this.buttonAddSupplierID.Text = "Add";
            this.buttonAddSupplierID.Click += new System.EventHandler(this.buttonAddSupplierID_Click);
            // 
            // listBoxSuppliers
            // 
            this.listBoxSuppliers.Location = new System.Drawing.Point(90, 178);
            this.listBoxSuppliers.Name = "listBoxSuppliers";
            this.listBoxSuppliers.Size = new System.Drawing.Size(185, 43);
            // 
            // labelSearchCheckStatus
            // 
            this.labelSearchCheckStatus.AutoSize = true;
            this.labelSearchCheckStatus.Location = new System.Drawing.Point(295, 20);
            this.labelSearchCheckStatus.Name = "labelSearchCheckStatus";
            this.labelSearchCheckStatus.Text = "Check Status";
            // 
            // listBoxCheckStatus
            // 
            this.listBoxCheckStatus.Location = new System.Drawing.Point(295, 38);
            this.listBoxCheckStatus.Name = "listBoxCheckStatus";
            this.listBoxCheckStatus.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxCheckStatus.Size = new System.Drawing.Size(150, 82);
            // 
            // dropDownListAndOrCheckStatus
            // 
            this.dropDownListAndOrCheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAndOrCheckStatus.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.dropDownListAndOrCheckStatus.Location = new System.Drawing.Point(451, 38);
            this.dropDownListAndOrCheckStatus.Name = "dropDownListAndOrCheckStatus";
            this.dropDownListAndOrCheckStatus.Size = new System.Drawing.Size(60, 21);
            // 
            // labelIssuingAgent
            // 
            this.labelIssuingAgent.AutoSize = true;
            this.labelIssuingAgent.Location = new System.Drawing.Point(295, 128);
            this.labelIssuingAgent.Name = "labelIssuingAgent";
            this.labelIssuingAgent.Text = "Issuing Agent";
            // 
            // listBoxAgents
            // 
            this.listBoxAgents.Location = new System.Drawing.Point(295, 146);
            this.listBoxAgents.Name = "listBoxAgents";
            this.listBoxAgents.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxAgents.Size = new System.Drawing.Size(150, 82);
            // 
            // dropDownListAndOrAgent
            // 
            this.dropDownListAndOrAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAndOrAgent.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.dropDownListAndOrAgent.Location = new System.Drawing.Point(451, 146);
            this.dropDownListAndOrAgent.Name = "dropDownListAndOrAgent";
            this.dropDownListAndOrAgent.Size = new System.Drawing.Size(60, 21);
            // 
            // buttonAdvSearch
            // 
            this.buttonAdvSearch.Location = new System.Drawing.Point(530, 176);
            this.buttonAdvSearch.Name = "buttonAdvSearch";
            this.buttonAdvSearch.Size = new System.Drawing.Size(95, 23);
            this.buttonAdvSearch.Text = "Search";
            this.buttonAdvSearch.Click += new System.EventHandler(this.buttonAdvSearch_Click_1);
            // 
            // linkLabelReset
            // 
            this.linkLabelReset.AutoSize = true;
            this.linkLabelReset.Location = new System.Drawing.Point(530, 210);
            this.linkLabelReset.Name = "linkLabelReset";
            this.linkLabelReset.Text = "Reset";
            this.linkLabelReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReset_LinkClicked);
            // 
            // groupBoxQuickSearch
            // 
            this.groupBoxQuickSearch.Controls.Add(this.labelSeachField);
            this.groupBoxQuickSearch.Controls.Add(this.dropDownListSearchFields);
            this.groupBoxQuickSearch.Controls.Add(this.labelKeywords);
            this.groupBoxQuickSearch.Controls.Add(this.dropDownListKeyWords);
            this.groupBoxQuickSearch.Controls.Add(this.labelSeachValue);
            this.groupBoxQuickSearch.Controls.Add(this.dateTimePickerAdvQuickSearch);
            this.groupBoxQuickSearch.Controls.Add(this.textBoxSearchValue);
            this.groupBoxQuickSearch.Controls.Add(this.buttonQuickSearch);
            this.groupBoxQuickSearch.Location = new System.Drawing.Point(652, 19);
            this.groupBoxQuickSearch.Name = "groupBoxQuickSearch";
            this.groupBoxQuickSearch.Size = new System.Drawing.Size(340, 236);
            this.groupBoxQuickSearch.Text = "Quick Search";
            // 
            // labelSeachField
            // 
            this.labelSeachField.AutoSize = true;
            this.labelSeachField.Location = new System.Drawing.Point(8, 24);
            this.labelSeachField.Name = "labelSeachField";
            this.labelSeachField.Text = "Search Field";
            // 
            // dropDownListSearchFields
            // 
            this.dropDownListSearchFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListSearchFields.Location = new System.Drawing.Point(100, 20);
            this.dropDownListSearchFields.Name = "dropDownListSearchFields";
            this.dropDownListSearchFields.Size = new System.Drawing.Size(230, 21);
            this.dropDownListSearchFields.SelectedIndexChanged += new System.EventHandler(this.dropDownListSearchFields_SelectedIndexChanged);
            // 
            // labelKeywords
            // 
            this.labelKeywords.AutoSize = true;
            this.labelKeywords.Location = new System.Drawing.Point(8, 50);
            this.labelKeywords.Name = "labelKeywords";
            this.labelKeywords.Text = "Keyword";
            // 
            // dropDownListKeyWords
            // 
            this.dropDownListKeyWords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListKeyWords.Enabled = false;
            this.dropDownListKeyWords.Location = new System.Drawing.Point(100, 46);
            this.dropDownListKeyWords.Name = "dropDownListKeyWords";
            this.dropDownListKeyWords.Size = new System.Drawing.Size(230, 21);
            // 
            // labelSeachValue
            // 
            this.labelSeachValue.AutoSize = true;
            this.labelSeachValue.Location = new System.Drawing.Point(8, 76);
            this.labelSeachValue.Name = "labelSeachValue";
            this.labelSeachValue.Text = "Search Value";
            // 
            // dateTimePickerAdvQuickSearch
            // 
            this.dateTimePickerAdvQuickSearch.Location = new System.Drawing.Point(100, 72);
            this.dateTimePickerAdvQuickSearch.Name = "dateTimePickerAdvQuickSearch";
            this.dateTimePickerAdvQuickSearch.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerAdvQuickSearch.Visible = false;
            this.dateTimePickerAdvQuickSearch.VisibleChanged += new System.EventHandler(this.dateTimePickerAdvQuickSearch_VisibleChanged);
            // 
            // textBoxSearchValue
            // 
            this.textBoxSearchValue.Location = new System.Drawing.Point(100, 72);
            this.textBoxSearchValue.Name = "textBoxSearchValue";
            this.textBoxSearchValue.Size = new System.Drawing.Size(230, 20);
            this.textBoxSearchValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchValue_KeyDown);
            this.textBoxSearchValue.Leave += new System.EventHandler(this.textBoxSearchValue_Leave);
            // 
            // buttonQuickSearch
            // 
            this.buttonQuickSearch.Location = new System.Drawing.Point(100, 100);
            this.buttonQuickSearch.Name = "buttonQuickSearch";
            this.buttonQuickSearch.Size = new System.Drawing.Size(95, 23);
            this.buttonQuickSearch.Text = "Search";
            this.buttonQuickSearch.Click += new System.EventHandler(this.buttonQuickSearch_Click);
            // 
            // tabPageCheck
            // 
            this.tabPageCheck.Controls.Add(this.panelCheckRemitt);
            this.tabPageCheck.Name = "tabPageCheck";
            this.tabPageCheck.Text = "Check";
            // 
            // panelCheckRemitt
            // 
            this.panelCheckRemitt.Controls.Add(this.groupBoxCheckRemitMain);
            this.panelCheckRemitt.Controls.Add(this.groupBoxPayedToID);
            this.panelCheckRemitt.Controls.Add(this.groupBoxPayeeAddress);
            this.panelCheckRemitt.Controls.Add(this.groupBoxCheckInfo);
            this.panelCheckRemitt.Controls.Add(this.groupBoxPaymentInfo);
            this.panelCheckRemitt.Controls.Add(this.groupBoxProject);
            this.panelCheckRemitt.Controls.Add(this.groupBoxWorkOrders);
            this.panelCheckRemitt.Controls.Add(this.groupBoxGLCode);
            this.panelCheckRemitt.Controls.Add(this.groupBoxROWInfo);
            this.panelCheckRemitt.Controls.Add(this.groupBoxDocsPending);
            this.panelCheckRemitt.Controls.Add(this.groupBoxPropertyInfo);
            this.panelCheckRemitt.Controls.Add(this.groupBoxTaxInfo);
            this.panelCheckRemitt.Controls.Add(this.groupBoxGenComments);
            this.panelCheckRemitt.Controls.Add(this.groupBoxNotes);
            this.panelCheckRemitt.Controls.Add(this.groupBoxApproveReject);
            this.panelCheckRemitt.Controls.Add(this.groupBoxHistory);
            this.panelCheckRemitt.AutoScroll = true;
            this.panelCheckRemitt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCheckRemitt.Name = "panelCheckRemitt";
            // 
            // groupBoxCheckRemitMain
            // 
            this.groupBoxCheckRemitMain.Controls.Add(this.labelID);
            this.groupBoxCheckRemitMain.Controls.Add(this.textBoxRouteID);
            this.groupBoxCheckRemitMain.Controls.Add(this.labelOriginator);
            this.groupBoxCheckRemitMain.Controls.Add(this.textBoxOriginator);
            this.groupBoxCheckRemitMain.Controls.Add(this.labelAgent);
            this.groupBoxCheckRemitMain.Controls.Add(this.dropDownListAgents);
            this.groupBoxCheckRemitMain.Controls.Add(this.labelCo);
            this.groupBoxCheckRemitMain.Controls.Add(this.comboBoxCompany);
            this.groupBoxCheckRemitMain.Controls.Add(this.labelApprovalStatus);
            this.groupBoxCheckRemitMain.Location = new System.Drawing.Point(6, 4);
            this.groupBoxCheckRemitMain.Name = "groupBoxCheckRemitMain";
            this.groupBoxCheckRemitMain.Size = new System.Drawing.Size(982, 50);
            this.groupBoxCheckRemitMain.Text = "";
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(8, 22);
            this.labelID.Name = "labelID";
            this.labelID.Text = "Route ID";
            // 
            // textBoxRouteID
            // 
            this.textBoxRouteID.Location = new System.Drawing.Point(62, 18);
            this.textBoxRouteID.Name = "textBoxRouteID";
            this.textBoxRouteID.ReadOnly = true;
            this.textBoxRouteID.Size = new System.Drawing.Size(80, 20);
            // 
            // labelOriginator
            // 
            this.labelOriginator.AutoSize = true;
            this.labelOriginator.Location = new System.Drawing.Point(155, 22);
            this.labelOriginator.Name = "labelOriginator";
            this.labelOriginator.Text = "Originator";
            // 
            // textBoxOriginator
            // 
            this.textBoxOriginator.Location = new System.Drawing.Point(215, 18);
            this.textBoxOriginator.Name = "textBoxOriginator";
            this.textBoxOriginator.Size = new System.Drawing.Size(150, 20);
            // 
            // labelAgent
            // 
            this.labelAgent.AutoSize = true;
            this.labelAgent.Location = new System.Drawing.Point(380, 22);
            this.labelAgent.Name = "labelAgent";
            this.labelAgent.ForeColor = System.Drawing.Color.Red;
            this.labelAgent.Text = "Agent";
            // 
            // dropDownListAgents
            // 
            this.dropDownListAgents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListAgents.Location = new System.Drawing.Point(420, 18);
            this.dropDownListAgents.Name = "dropDownListAgents";
            this.dropDownListAgents.Size = new System.Drawing.Size(190, 21);
            this.dropDownListAgents.SelectedIndexChanged += new System.EventHandler(this.dropDownListAgents_SelectedIndexChanged);
            this.dropDownListAgents.SelectedValueChanged += new System.EventHandler(this.dropDownListAgents_SelectedValueChanged);
            // 
            // labelCo
            // 
            this.labelCo.AutoSize = true;
            this.labelCo.Location = new System.Drawing.Point(625, 22);
            this.labelCo.Name = "labelCo";
            this.labelCo.Text = "Company";
            // 
            // comboBoxCompany
            // 
            this.comboBoxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompany.Items.AddRange(new object[] {
            "SELSARIX",
            "Enterprise"});
            this.comboBoxCompany.Location = new System.Drawing.Point(680, 18);
            this.comboBoxCompany.Name = "comboBoxCompany";
            this.comboBoxCompany.Size = new System.Drawing.Size(110, 21);
            this.comboBoxCompany.SelectedIndexChanged += new System.EventHandler(this.comboBoxCompany_SelectedIndexChanged);
            // 
            // labelApprovalStatus
            // 
            this.labelApprovalStatus.AutoSize = true;
            this.labelApprovalStatus.Location = new System.Drawing.Point(805, 22);
            this.labelApprovalStatus.Name = "labelApprovalStatus";
            this.labelApprovalStatus.Text = "";
            this.labelApprovalStatus.Visible = false;
            // 
            // groupBoxPayedToID
            // 
            this.groupBoxPayedToID.Controls.Add(this.listBoxVendorID);
            this.groupBoxPayedToID.Controls.Add(this.listBoxVendorName);
            this.groupBoxPayedToID.Controls.Add(this.labelSSN);
            this.groupBoxPayedToID.Controls.Add(this.textBoxVendorNum);
            this.groupBoxPayedToID.Controls.Add(this.buttonSearchVendor);
            this.groupBoxPayedToID.Controls.Add(this.checkBoxNewVendor);
            this.groupBoxPayedToID.Controls.Add(this.labelPaidTo);
            this.groupBoxPayedToID.Controls.Add(this.textBoxVendorName);
            this.groupBoxPayedToID.Controls.Add(this.labelPaymentFor);
            this.groupBoxPayedToID.Controls.Add(this.textBoxPaymentFor);
            this.groupBoxPayedToID.Controls.Add(this.labelPaymentType);
            this.groupBoxPayedToID.Controls.Add(this.textBoxPaymentType);
            this.groupBoxPayedToID.Controls.Add(this.buttonAddPaymentType);
            this.groupBoxPayedToID.Controls.Add(this.listBoxPaymentType);
            this.groupBoxPayedToID.Location = new System.Drawing.Point(6, 58);
            this.groupBoxPayedToID.Name = "groupBoxPayedToID";
            this.groupBoxPayedToID.Size = new System.Drawing.Size(330, 200);
            this.groupBoxPayedToID.Text = "Paid To";
            // 
            // listBoxVendorID
            // 
            this.listBoxVendorID.Location = new System.Drawing.Point(90, 40);
            this.listBoxVendorID.Name = "listBoxVendorID";
            this.listBoxVendorID.Size = new System.Drawing.Size(230, 82);
            this.listBoxVendorID.Visible = false;
            this.listBoxVendorID.Click += new System.EventHandler(this.listBoxVendorID_Click);
            this.listBoxVendorID.SelectedIndexChanged += new System.EventHandler(this.listBoxVendorID_SelectedIndexChanged);
            this.listBoxVendorID.VisibleChanged += new System.EventHandler(this.listBoxVendorID_VisibleChanged);
            // 
            // listBoxVendorName
            // 
            this.listBoxVendorName.Location = new System.Drawing.Point(90, 66);
            this.listBoxVendorName.Name = "listBoxVendorName";
            this.listBoxVendorName.Size = new System.Drawing.Size(230, 82);
            this.listBoxVendorName.Visible = false;
            this.listBoxVendorName.Click += new System.EventHandler(this.listBoxVendorName_Click);
            this.listBoxVendorName.SelectedIndexChanged += new System.EventHandler(this.listBoxVendorName_SelectedIndexChanged);
            this.listBoxVendorName.VisibleChanged += new System.EventHandler(this.listBoxVendorName_VisibleChanged);
            // 
            // labelSSN
            // 
            this.labelSSN.AutoSize = true;
            this.labelSSN.Location = new System.Drawing.Point(8, 22);
            this.labelSSN.Name = "labelSSN";
            this.labelSSN.ForeColor = System.Drawing.Color.Red;
            this.labelSSN.Text = "Vendor #";
            // 
            // textBoxVendorNum
            // 
            this.textBoxVendorNum.Location = new System.Drawing.Point(90, 18);
            this.textBoxVendorNum.Name = "textBoxVendorNum";
            this.textBoxVendorNum.Size = new System.Drawing.Size(110, 20);
            this.textBoxVendorNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxVendorNum_KeyDown);
            this.textBoxVendorNum.Leave += new System.EventHandler(this.textBoxVendorNum_Leave);
            this.textBoxVendorNum.ReadOnlyChanged += new System.EventHandler(this.textBoxVendorNum_ReadOnlyChanged);
            this.textBoxVendorNum.TextChanged += new System.EventHandler(this.textBoxVendorNum_TextChanged);
            // 
            // buttonSearchVendor
            // 
            this.buttonSearchVendor.Location = new System.Drawing.Point(205, 17);
            this.buttonSearchVendor.Name = "buttonSearchVendor";
            this.buttonSearchVendor.Size = new System.Drawing.Size(55, 23);
            this.buttonSearchVendor.Text = "Find";
            this.buttonSearchVendor.Click += new System.EventHandler(this.buttonSearchVendor_Click);
            // 
            // checkBoxNewVendor
            // 
            this.checkBoxNewVendor.AutoSize = true;
            this.checkBoxNewVendor.Location = new System.Drawing.Point(266, 20);
            this.checkBoxNewVendor.Name = "checkBoxNewVendor";
            this.checkBoxNewVendor.Text = "New";
            this.checkBoxNewVendor.CheckedChanged += new System.EventHandler(this.checkBoxNewVendor_CheckedChanged);
            // 
            // labelPaidTo
            // 
            this.labelPaidTo.AutoSize = true;
            this.labelPaidTo.Location = new System.Drawing.Point(8, 48);
            this.labelPaidTo.Name = "labelPaidTo";
            this.labelPaidTo.ForeColor = System.Drawing.Color.Red;
            this.labelPaidTo.Text = "Vendor Name";
            // 
            // textBoxVendorName
            // 
            this.textBoxVendorName.Location = new System.Drawing.Point(90, 44);
            this.textBoxVendorName.Name = "textBoxVendorName";
            this.textBoxVendorName.Size = new System.Drawing.Size(230, 20);
            this.textBoxVendorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxVendorName_KeyDown);
            this.textBoxVendorName.Leave += new System.EventHandler(this.textBoxVendorName_Leave);
            this.textBoxVendorName.ReadOnlyChanged += new System.EventHandler(this.textBoxVendorName_ReadOnlyChanged);
            this.textBoxVendorName.TextChanged += new System.EventHandler(this.textBoxVendorName_TextChanged);
            // 
            // labelPaymentFor
            // 
            this.labelPaymentFor.AutoSize = true;
            this.labelPaymentFor.Location = new System.Drawing.Point(8, 74);
            this.labelPaymentFor.Name = "labelPaymentFor";
            this.labelPaymentFor.Text = "Payment For";
            // 
            // textBoxPaymentFor
            // 
            this.textBoxPaymentFor.Location = new System.Drawing.Point(90, 70);
            this.textBoxPaymentFor.Name = "textBoxPaymentFor";
            this.textBoxPaymentFor.Size = new System.Drawing.Size(230, 20);
            this.textBoxPaymentFor.TextChanged += new System.EventHandler(this.textBoxPaymentFor_TextChanged);
            // 
            // labelPaymentType
            // 
            this.labelPaymentType.AutoSize = true;
            this.labelPaymentType.Location = new System.Drawing.Point(8, 100);
            this.labelPaymentType.Name = "labelPaymentType";
            this.labelPaymentType.Text = "Payment Type";
            // 
            // textBoxPaymentType
            // 
            this.textBoxPaymentType.Location = new System.Drawing.Point(90, 96);
            this.textBoxPaymentType.Name = "textBoxPaymentType";
            this.textBoxPaymentType.Size = new System.Drawing.Size(170, 20);
            this.textBoxPaymentType.TextChanged += new System.EventHandler(this.textBoxPaymentType_TextChanged);
            // 
            // buttonAddPaymentType
            // 
            this.buttonAddPaymentType.Location = new System.Drawing.Point(265, 95);
            this.buttonAddPaymentType.Name = "buttonAddPaymentType";
            this.buttonAddPaymentType.Size = new System.Drawing.Size(55, 23);
            this.buttonAddPaymentType.Text = "Add";
            this.buttonAddPaymentType.Click += new System.EventHandler(this.buttonAddPaymentType_Click);
            // 
            // listBoxPaymentType
            // 
            this.listBoxPaymentType.Location = new System.Drawing.Point(90, 122);
            this.listBoxPaymentType.Name = "listBoxPaymentType";
            this.listBoxPaymentType.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxPaymentType.Size = new System.Drawing.Size(230, 69);
            // 
            // groupBoxPayeeAddress
            // 
            this.groupBoxPayeeAddress.Controls.Add(this.labelAddress);
            this.groupBoxPayeeAddress.Controls.Add(this.textBoxAddress);
            this.groupBoxPayeeAddress.Controls.Add(this.labelCity);
            this.groupBoxPayeeAddress.Controls.Add(this.textBoxSupplierCity);
            this.groupBoxPayeeAddress.Controls.Add(this.labelState);
            this.groupBoxPayeeAddress.Controls.Add(this.textBoxState);
            this.groupBoxPayeeAddress.Controls.Add(this.labelZip);
            this.groupBoxPayeeAddress.Controls.Add(this.textBoxSuppZip);
            this.groupBoxPayeeAddress.Controls.Add(this.checkBoxNewAddress);
            this.groupBoxPayeeAddress.Controls.Add(this.buttonPrevVendorAddress);
            this.groupBoxPayeeAddress.Controls.Add(this.buttonNextVendorAddress);
            this.groupBoxPayeeAddress.Controls.Add(this.labelOwnerTenant);
            this.groupBoxPayeeAddress.Controls.Add(this.dropDownListOwnerTenant);
            this.groupBoxPayeeAddress.Controls.Add(this.labelOwnerTennantDesc);
            this.groupBoxPayeeAddress.Controls.Add(this.textBoxOwnerTenant_OtherDesc);
            this.groupBoxPayeeAddress.Location = new System.Drawing.Point(6, 262);
            this.groupBoxPayeeAddress.Name = "groupBoxPayeeAddress";
            this.groupBoxPayeeAddress.Size = new System.Drawing.Size(330, 180);
            this.groupBoxPayeeAddress.Text = "Payee Address";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(8, 22);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = "Address";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(90, 18);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.ReadOnly = true;
            this.textBoxAddress.Size = new System.Drawing.Size(230, 20);
            this.textBoxAddress.TextChanged += new System.EventHandler(this.textBoxAddress_TextChanged);
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(8, 48);
            this.labelCity.Name = "labelCity";
            this.labelCity.Text = "City";
            // 
            // textBoxSupplierCity
            // 
            this.textBoxSupplierCity.Location = new System.Drawing.Point(90, 44);
            this.textBoxSupplierCity.Name = "textBoxSupplierCity";
            this.textBoxSupplierCity.ReadOnly = true;
            this.textBoxSupplierCity.Size = new System.Drawing.Size(230, 20);
            this.textBoxSupplierCity.TextChanged += new System.EventHandler(this.textBoxSupplierCity_TextChanged);
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(8, 74);
            this.labelState.Name = "labelState";
            this.labelState.Text = "State";
            // 
            // textBoxState
            // 
            this.textBoxState.Location = new System.Drawing.Point(90, 70);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.ReadOnly = true;
            this.textBoxState.Size = new System.Drawing.Size(50, 20);
            this.textBoxState.TextChanged += new System.EventHandler(this.textBoxState_TextChanged);
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(150, 74);
            this.labelZip.Name = "labelZip";
            this.labelZip.Text = "Zip";
            // 
            // textBoxSuppZip
            // 
            this.textBoxSuppZip.Location = new System.Drawing.Point(180, 70);
            this.textBoxSuppZip.Name = "textBoxSuppZip";
            this.textBoxSuppZip.ReadOnly = true;
            this.textBoxSuppZip.Size = new System.Drawing.Size(80, 20);
            this.textBoxSuppZip.TextChanged += new System.EventHandler(this.textBoxSuppZip_TextChanged);
            // 
            // checkBoxNewAddress
            // 
            this.checkBoxNewAddress.AutoSize = true;
            this.checkBoxNewAddress.Location = new System.Drawing.Point(90, 98);
            this.checkBoxNewAddress.Name = "checkBoxNewAddress";
            this.checkBoxNewAddress.Text = "New Address";
            this.checkBoxNewAddress.CheckedChanged += new System.EventHandler(this.checkBoxNewAddress_CheckedChanged);
            // 
            // buttonPrevVendorAddress
            // 
            this.buttonPrevVendorAddress.Enabled = false;
            this.buttonPrevVendorAddress.Location = new System.Drawing.Point(200, 95);
            this.buttonPrevVendorAddress.Name = "buttonPrevVendorAddress";
            this.buttonPrevVendorAddress.Size = new System.Drawing.Size(55, 23);
            this.buttonPrevVendorAddress.Text = "<";
            this.buttonPrevVendorAddress.Click += new System.EventHandler(this.buttonPrevVendorAddress_Click);
            // 
            // buttonNextVendorAddress
            // 
            this.buttonNextVendorAddress.Enabled = false;
            this.buttonNextVendorAddress.Location = new System.Drawing.Point(265, 95);
            this.buttonNextVendorAddress.Name = "buttonNextVendorAddress";
            this.buttonNextVendorAddress.Size = new System.Drawing.Size(55, 23);
            this.buttonNextVendorAddress.Text = ">";
            this.buttonNextVendorAddress.Click += new System.EventHandler(this.buttonNextVendorAddress_Click);
            // 
            // labelOwnerTenant
            // 
            this.labelOwnerTenant.AutoSize = true;
            this.labelOwnerTenant.Location = new System.Drawing.Point(8, 128);
            this.labelOwnerTenant.Name = "labelOwnerTenant";
            this.labelOwnerTenant.ForeColor = System.Drawing.Color.Red;
            this.labelOwnerTenant.Text = "Owner/Tenant";
            // 
            // dropDownListOwnerTenant
            // 
            this.dropDownListOwnerTenant.Location = new System.Drawing.Point(90, 124);
            this.dropDownListOwnerTenant.Name = "dropDownListOwnerTenant";
            this.dropDownListOwnerTenant.Size = new System.Drawing.Size(230, 21);
            this.dropDownListOwnerTenant.SelectedIndexChanged += new System.EventHandler(this.dropDownListOwnerTenant_SelectedIndexChanged);
            // 
            // labelOwnerTennantDesc
            // 
            this.labelOwnerTennantDesc.AutoSize = true;
            this.labelOwnerTennantDesc.Location = new System.Drawing.Point(8, 154);
            this.labelOwnerTennantDesc.Name = "labelOwnerTennantDesc";
            this.labelOwnerTennantDesc.Text = "Description";
            this.labelOwnerTennantDesc.Visible = false;
            // 
            // textBoxOwnerTenant_OtherDesc
            // 
            this.textBoxOwnerTenant_OtherDesc.Location = new System.Drawing.Point(90, 150);
            this.textBoxOwnerTenant_OtherDesc.Name = "textBoxOwnerTenant_OtherDesc";
            this.textBoxOwnerTenant_OtherDesc.Size = new System.Drawing.Size(230, 20);
            this.textBoxOwnerTenant_OtherDesc.Visible = false;
            this.textBoxOwnerTenant_OtherDesc.VisibleChanged += new System.EventHandler(this.textBoxOwnerTenant_OtherDesc_VisibleChanged);
            // 
            // groupBoxCheckInfo
            // 
            this.groupBoxCheckInfo.Controls.Add(this.labelCheckNo);
            this.groupBoxCheckInfo.Controls.Add(this.textBoxCheckNum);
            this.groupBoxCheckInfo.Controls.Add(this.labelCheckDate);
            this.groupBoxCheckInfo.Controls.Add(this.dateTimePickerAdvCheckDate);
            this.groupBoxCheckInfo.Controls.Add(this.labelAmount);
            this.groupBoxCheckInfo.Controls.Add(this.textBoxAmount);
            this.groupBoxCheckInfo.Location = new System.Drawing.Point(6, 446);
            this.groupBoxCheckInfo.Name = "groupBoxCheckInfo";
            this.groupBoxCheckInfo.Size = new System.Drawing.Size(330, 100);
            this.groupBoxCheckInfo.Text = "Check";
            // 
            // labelCheckNo
            // 
            this.labelCheckNo.AutoSize = true;
            this.labelCheckNo.Location = new System.Drawing.Point(8, 22);
            this.labelCheckNo.Name = "labelCheckNo";
            this.labelCheckNo.ForeColor = System.Drawing.Color.Red;
            this.labelCheckNo.Text = "Check #";
            // 
            // textBoxCheckNum
            // 
            this.textBoxCheckNum.Location = new System.Drawing.Point(90, 18);
            this.textBoxCheckNum.Name = "textBoxCheckNum";
            this.textBoxCheckNum.Size = new System.Drawing.Size(150, 20);
            this.textBoxCheckNum.TextChanged += new System.EventHandler(this.textBoxCheckNum_TextChanged);
            // 
            // labelCheckDate
            // 
            this.labelCheckDate.AutoSize = true;
            this.labelCheckDate.Location = new System.Drawing.Point(8, 48);
            this.labelCheckDate.Name = "labelCheckDate";
            this.labelCheckDate.ForeColor = System.Drawing.Color.Red;
            this.labelCheckDate.Text = "Check Date";
            // 
            // dateTimePickerAdvCheckDate
            // 
            this.dateTimePickerAdvCheckDate.Location = new System.Drawing.Point(90, 44);
            this.dateTimePickerAdvCheckDate.Name = "dateTimePickerAdvCheckDate";
            this.dateTimePickerAdvCheckDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerAdvCheckDate.Enter += new System.EventHandler(this.dateTimePickerAdvCheckDate_Enter);
            this.dateTimePickerAdvCheckDate.OnPopup += new System.EventHandler(this.dateTimePickerAdvCheckDate_OnPopup);
            this.dateTimePickerAdvCheckDate.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dateTimePickerAdvCheckDate_PreviewKeyDown);
            this.dateTimePickerAdvCheckDate.ValueChanged += new System.EventHandler(this.dateTimePickerAdvCheckDate_ValueChanged);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(8, 74);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.ForeColor = System.Drawing.Color.Red;
            this.labelAmount.Text = "Amount";
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.Location = new System.Drawing.Point(90, 70);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(150, 20);
            this.textBoxAmount.Leave += new System.EventHandler(this.textBoxAmount_Leave);
            this.textBoxAmount.TextChanged += new System.EventHandler(this.textBoxAmount_TextChanged_1);
            // 
            // groupBoxPaymentInfo
            // 
            this.groupBoxPaymentInfo.Controls.Add(this.labelPayMethod);
            this.groupBoxPaymentInfo.Controls.Add(this.dropDownListPayMethod);
            this.groupBoxPaymentInfo.Controls.Add(this.labelAuthBy);
            this.groupBoxPaymentInfo.Controls.Add(this.textBoxAuthBy);
            this.groupBoxPaymentInfo.Location = new System.Drawing.Point(6, 550);
            this.groupBoxPaymentInfo.Name = "groupBoxPaymentInfo";
            this.groupBoxPaymentInfo.Size = new System.Drawing.Size(330, 76);
            this.groupBoxPaymentInfo.Text = "Payment";
            // 
            // labelPayMethod
            // 
            this.labelPayMethod.AutoSize = true;
            this.labelPayMethod.Location = new System.Drawing.Point(8, 22);
            this.labelPayMethod.Name = "labelPayMethod";
            this.labelPayMethod.ForeColor = System.Drawing.Color.Red;
            this.labelPayMethod.Text = "Pay Method";
            // 
            // dropDownListPayMethod
            // 
            this.dropDownListPayMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListPayMethod.Location = new System.Drawing.Point(90, 18);
            this.dropDownListPayMethod.Name = "dropDownListPayMethod";
            this.dropDownListPayMethod.Size = new System.Drawing.Size(230, 21);
            this.dropDownListPayMethod.SelectedIndexChanged += new System.EventHandler(this.dropDownListPayMethod_SelectedIndexChanged);
            // 
            // labelAuthBy
            // 
            this.labelAuthBy.AutoSize = true;
            this.labelAuthBy.Location = new System.Drawing.Point(8, 48);
            this.labelAuthBy.Name = "labelAuthBy";
            this.labelAuthBy.ForeColor = System.Drawing.Color.Red;
            this.labelAuthBy.Text = "Authorized By";
            // 
            // textBoxAuthBy
            // 
            this.textBoxAuthBy.Location = new System.Drawing.Point(90, 44);
            this.textBoxAuthBy.Name = "textBoxAuthBy";
            this.textBoxAuthBy.Size = new System.Drawing.Size(230, 20);
            this.textBoxAuthBy.TextChanged += new System.EventHandler(this.textBoxAuthBy_TextChanged);
            // 
            // groupBoxProject
            // 
            this.groupBoxProject.Controls.Add(this.listBoxProjects);
            this.groupBoxProject.Controls.Add(this.labelAFE);
            this.groupBoxProject.Controls.Add(this.textBoxProjectID);
            this.groupBoxProject.Controls.Add(this.buttonProjSearch);
            this.groupBoxProject.Controls.Add(this.labelProject);
            this.groupBoxProject.Controls.Add(this.textBoxProjectName);
            this.groupBoxProject.Location = new System.Drawing.Point(342, 58);
            this.groupBoxProject.Name = "groupBoxProject";
            this.groupBoxProject.Size = new System.Drawing.Size(330, 124);
            this.groupBoxProject.Text = "Project";
            // 
            // listBoxProjects
            // 
            this.listBoxProjects.Location = new System.Drawing.Point(90, 68);
            this.listBoxProjects.Name = "listBoxProjects";
            this.listBoxProjects.Size = new System.Drawing.Size(230, 43);
            this.listBoxProjects.Visible = false;
            this.listBoxProjects.Click += new System.EventHandler(this.listBoxProjects_Click);
            this.listBoxProjects.SelectedIndexChanged += new System.EventHandler(this.listBoxProjects_SelectedIndexChanged);
            this.listBoxProjects.VisibleChanged += new System.EventHandler(this.listBoxProjects_VisibleChanged);
            // 
            // labelAFE
            // 
            this.labelAFE.AutoSize = true;
            this.labelAFE.Location = new System.Drawing.Point(8, 22);
            this.labelAFE.Name = "labelAFE";
            this.labelAFE.Text = "AFE #";
            // 
            // textBoxProjectID
            // 
            this.textBoxProjectID.Location = new System.Drawing.Point(90, 18);
            this.textBoxProjectID.Name = "textBoxProjectID";
            this.textBoxProjectID.Size = new System.Drawing.Size(110, 20);
            this.textBoxProjectID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxProjectID_KeyDown);
            this.textBoxProjectID.Leave += new System.EventHandler(this.textBoxProjectID_Leave);
            this.textBoxProjectID.TextChanged += new System.EventHandler(this.textBoxProjectID_TextChanged);
            // 
            // buttonProjSearch
            // 
            this.buttonProjSearch.Location = new System.Drawing.Point(205, 17);
            this.buttonProjSearch.Name = "buttonProjSearch";
            this.buttonProjSearch.Size = new System.Drawing.Size(55, 23);
            this.buttonProjSearch.Text = "Find";
            this.buttonProjSearch.Click += new System.EventHandler(this.buttonProjSearch_Click);
            // 
            // labelProject
            // 
            this.labelProject.AutoSize = true;
            this.labelProject.Location = new System.Drawing.Point(8, 48);
            this.labelProject.Name = "labelProject";
            this.labelProject.Text = "Project";
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Location = new System.Drawing.Point(90, 44);
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(230, 20);
            this.textBoxProjectName.TextChanged += new System.EventHandler(this.textBoxProjectName_TextChanged);
            // 
            // groupBoxWorkOrders
            // 
            this.groupBoxWorkOrders.Controls.Add(this.listBoxWONum);
            this.groupBoxWorkOrders.Controls.Add(this.labelWorkOrder);
            this.groupBoxWorkOrders.Controls.Add(this.textBoxWorkOrderNum);
            this.groupBoxWorkOrders.Controls.Add(this.buttonSearchWO);
            this.groupBoxWorkOrders.Controls.Add(this.labelWODesc);
            this.groupBoxWorkOrders.Controls.Add(this.textBoxWO_Desc);
            this.groupBoxWorkOrders.Location = new System.Drawing.Point(342, 186);
            this.groupBoxWorkOrders.Name = "groupBoxWorkOrders";
            this.groupBoxWorkOrders.Size = new System.Drawing.Size(330, 124);
            this.groupBoxWorkOrders.Text = "Work Order";
            // 
            // listBoxWONum
            // 
            this.listBoxWONum.Location = new System.Drawing.Point(90, 68);
            this.listBoxWONum.Name = "listBoxWONum";
            this.listBoxWONum.Size = new System.Drawing.Size(230, 43);
            this.listBoxWONum.Visible = false;
            this.listBoxWONum.Click += new System.EventHandler(this.listBoxWONum_Click);
            this.listBoxWONum.SelectedIndexChanged += new System.EventHandler(this.listBoxWONum_SelectedIndexChanged);
            this.listBoxWONum.VisibleChanged += new System.EventHandler(this.listBoxWONum_VisibleChanged);
            // 
            // labelWorkOrder
            // 
            this.labelWorkOrder.AutoSize = true;
            this.labelWorkOrder.Location = new System.Drawing.Point(8, 22);
            this.labelWorkOrder.Name = "labelWorkOrder";
            this.labelWorkOrder.Text = "Work Order";
            // 
            // textBoxWorkOrderNum
            // 
            this.textBoxWorkOrderNum.Location = new System.Drawing.Point(90, 18);
            this.textBoxWorkOrderNum.Name = "textBoxWorkOrderNum";
            this.textBoxWorkOrderNum.Size = new System.Drawing.Size(110, 20);
            this.textBoxWorkOrderNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxWorkOrderNum_KeyDown);
            this.textBoxWorkOrderNum.Leave += new System.EventHandler(this.textBoxWorkOrderNum_Leave);
            this.textBoxWorkOrderNum.TextChanged += new System.EventHandler(this.textBoxWorkOrderNum_TextChanged);
            // 
            // buttonSearchWO
            // 
            this.buttonSearchWO.Location = new System.Drawing.Point(205, 17);
            this.buttonSearchWO.Name = "buttonSearchWO";
            this.buttonSearchWO.Size = new System.Drawing.Size(55, 23);
            this.buttonSearchWO.Text = "Find";
            this.buttonSearchWO.Click += new System.EventHandler(this.buttonSearchWO_Click);
            // 
            // labelWODesc
            // 
            this.labelWODesc.AutoSize = true;
            this.labelWODesc.Location = new System.Drawing.Point(8, 48);
            this.labelWODesc.Name = "labelWODesc";
            this.labelWODesc.Text = "Description";
            // 
            // textBoxWO_Desc
            // 
            this.textBoxWO_Desc.Location = new System.Drawing.Point(90, 44);
            this.textBoxWO_Desc.Name = "textBoxWO_Desc";
            this.textBoxWO_Desc.Size = new System.Drawing.Size(230, 20);
            this.textBoxWO_Desc.TextChanged += new System.EventHandler(this.textBoxWO_Desc_TextChanged);
            // 
            // groupBoxGLCode
            // 
            this.groupBoxGLCode.Controls.Add(this.labelGLCode);
            this.groupBoxGLCode.Controls.Add(this.textBoxGLCode);
            this.groupBoxGLCode.Controls.Add(this.groupBoxAddGLCode);
            this.groupBoxGLCode.Location = new System.Drawing.Point(342, 314);
            this.groupBoxGLCode.Name = "groupBoxGLCode";
            this.groupBoxGLCode.Size = new System.Drawing.Size(330, 100);
            this.groupBoxGLCode.Text = "GL Code";
            // 
            // labelGLCode
            // 
            this.labelGLCode.AutoSize = true;
            this.labelGLCode.Location = new System.Drawing.Point(8, 22);
            this.labelGLCode.Name = "labelGLCode";
            this.labelGLCode.ForeColor = System.Drawing.Color.Red;
            this.labelGLCode.Text = "GL Code";
            // 
            // textBoxGLCode
            // 
            this.textBoxGLCode.Location = new System.Drawing.Point(90, 18);
            this.textBoxGLCode.Name = "textBoxGLCode";
            this.textBoxGLCode.Size = new System.Drawing.Size(230, 20);
            this.textBoxGLCode.TextChanged += new System.EventHandler(this.textBoxGLCode_TextChanged);
            // 
            // groupBoxAddGLCode
            // 
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode1);
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode2);
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode3);
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode4);
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode5);
            this.groupBoxAddGLCode.Controls.Add(this.textBoxGLCode6);
            this.groupBoxAddGLCode.Controls.Add(this.buttonAddGLCode);
            this.groupBoxAddGLCode.Location = new System.Drawing.Point(6, 42);
            this.groupBoxAddGLCode.Name = "groupBoxAddGLCode";
            this.groupBoxAddGLCode.Size = new System.Drawing.Size(318, 52);
            this.groupBoxAddGLCode.Text = "Build GL Code";
            // 
            // textBoxGLCode1
            // 
            this.textBoxGLCode1.Location = new System.Drawing.Point(6, 20);
            this.textBoxGLCode1.Name = "textBoxGLCode1";
            this.textBoxGLCode1.Size = new System.Drawing.Size(38, 20);
            // 
            // textBoxGLCode2
            // 
            this.textBoxGLCode2.Location = new System.Drawing.Point(48, 20);
            this.textBoxGLCode2.Name = "textBoxGLCode2";
            this.textBoxGLCode2.Size = new System.Drawing.Size(38, 20);
            // 
            // textBoxGLCode3
            // 
            this.textBoxGLCode3.Location = new System.Drawing.Point(90, 20);
            this.textBoxGLCode3.Name = "textBoxGLCode3";
            this.textBoxGLCode3.Size = new System.Drawing.Size(38, 20);
            // 
            // textBoxGLCode4
            // 
            this.textBoxGLCode4.Location = new System.Drawing.Point(132, 20);
            this.textBoxGLCode4.Name = "textBoxGLCode4";
            this.textBoxGLCode4.Size = new System.Drawing.Size(38, 20);
            // 
            // textBoxGLCode5
            // 
            this.textBoxGLCode5.Location = new System.Drawing.Point(174, 20);
            this.textBoxGLCode5.Name = "textBoxGLCode5";
            this.textBoxGLCode5.Size = new System.Drawing.Size(38, 20);
            // 
            // textBoxGLCode6
            // 
            this.textBoxGLCode6.Location = new System.Drawing.Point(216, 20);
            this.textBoxGLCode6.Name = "textBoxGLCode6";
            this.textBoxGLCode6.Size = new System.Drawing.Size(38, 20);
            // 
            // buttonAddGLCode
            // 
            this.buttonAddGLCode.Location = new System.Drawing.Point(258, 19);
            this.buttonAddGLCode.Name = "buttonAddGLCode";
            this.buttonAddGLCode.Size = new System.Drawing.Size(54, 23);
            this.buttonAddGLCode.Text = "Add";
            this.buttonAddGLCode.Click += new System.EventHandler(this.buttonAddGLCode_Click);
            // 
            // groupBoxROWInfo
            // 
            this.groupBoxROWInfo.Controls.Add(this.labelPipeline);
            this.groupBoxROWInfo.Controls.Add(this.textBoxPipeLine);
            this.groupBoxROWInfo.Controls.Add(this.labelLeaseNum);
            this.groupBoxROWInfo.Controls.Add(this.textBoxROWTractLease);
            this.groupBoxROWInfo.Controls.Add(this.labelDocType);
            this.groupBoxROWInfo.Controls.Add(this.textBoxROWDocType);
            this.groupBoxROWInfo.Controls.Add(this.buttonAddDocType);
            this.groupBoxROWInfo.Controls.Add(this.listBoxROWDocType);
            this.groupBoxROWInfo.Location = new System.Drawing.Point(342, 418);
            this.groupBoxROWInfo.Name = "groupBoxROWInfo";
            this.groupBoxROWInfo.Size = new System.Drawing.Size(330, 150);
            this.groupBoxROWInfo.Text = "Right of Way";
            // 
            // labelPipeline
            // 
            this.labelPipeline.AutoSize = true;
            this.labelPipeline.Location = new System.Drawing.Point(8, 22);
            this.labelPipeline.Name = "labelPipeline";
            this.labelPipeline.Text = "Pipeline";
            // 
            // textBoxPipeLine
            // 
            this.textBoxPipeLine.Location = new System.Drawing.Point(90, 18);
            this.textBoxPipeLine.Name = "textBoxPipeLine";
            this.textBoxPipeLine.Size = new System.Drawing.Size(230, 20);
            this.textBoxPipeLine.TextChanged += new System.EventHandler(this.textBoxPipeLine_TextChanged);
            // 
            // labelLeaseNum
            // 
            this.labelLeaseNum.AutoSize = true;
            this.labelLeaseNum.Location = new System.Drawing.Point(8, 48);
            this.labelLeaseNum.Name = "labelLeaseNum";
            this.labelLeaseNum.Text = "Tract/Lease #";
            // 
            // textBoxROWTractLease
            // 
            this.textBoxROWTractLease.Location = new System.Drawing.Point(90, 44);
            this.textBoxROWTractLease.Name = "textBoxROWTractLease";
            this.textBoxROWTractLease.Size = new System.Drawing.Size(230, 20);
            this.textBoxROWTractLease.TextChanged += new System.EventHandler(this.textBoxROWTractLease_TextChanged);
            // 
            // labelDocType
            // 
            this.labelDocType.AutoSize = true;
            this.labelDocType.Location = new System.Drawing.Point(8, 74);
            this.labelDocType.Name = "labelDocType";
            this.labelDocType.Text = "Doc Type";
            // 
            // textBoxROWDocType
            // 
            this.textBoxROWDocType.Location = new System.Drawing.Point(90, 70);
            this.textBoxROWDocType.Name = "textBoxROWDocType";
            this.textBoxROWDocType.Size = new System.Drawing.Size(170, 20);
            this.textBoxROWDocType.TextChanged += new System.EventHandler(this.textBoxROWDocType_TextChanged);
            // 
            // buttonAddDocType
            // 
            this.buttonAddDocType.Location = new System.Drawing.Point(265, 69);
            this.buttonAddDocType.Name = "buttonAddDocType";
            this.buttonAddDocType.Size = new System.Drawing.Size(55, 23);
            this.buttonAddDocType.Text = "Add";
            this.buttonAddDocType.Click += new System.EventHandler(this.buttonAddDocType_Click);
            // 
            // listBoxROWDocType
            // 
            this.listBoxROWDocType.Location = new System.Drawing.Point(90, 96);
            this.listBoxROWDocType.Name = "listBoxROWDocType";
            this.listBoxROWDocType.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxROWDocType.Size = new System.Drawing.Size(230, 43);
            // 
            // groupBoxDocsPending
            // 
            this.groupBoxDocsPending.Controls.Add(this.textBoxDocsPending);
            this.groupBoxDocsPending.Controls.Add(this.buttonAddPendingDocs);
            this.groupBoxDocsPending.Controls.Add(this.listBoxDocsPending);
            this.groupBoxDocsPending.Location = new System.Drawing.Point(342, 572);
            this.groupBoxDocsPending.Name = "groupBoxDocsPending";
            this.groupBoxDocsPending.Size = new System.Drawing.Size(330, 100);
            this.groupBoxDocsPending.Text = "Support Documents Pending";
            // 
            // textBoxDocsPending
            // 
            this.textBoxDocsPending.Location = new System.Drawing.Point(8, 18);
            this.textBoxDocsPending.Name = "textBoxDocsPending";
            this.textBoxDocsPending.Size = new System.Drawing.Size(252, 20);
            this.textBoxDocsPending.TextChanged += new System.EventHandler(this.textBoxDocsPending_TextChanged);
            // 
            // buttonAddPendingDocs
            // 
            this.buttonAddPendingDocs.Location = new System.Drawing.Point(265, 17);
            this.buttonAddPendingDocs.Name = "buttonAddPendingDocs";
            this.buttonAddPendingDocs.Size = new System.Drawing.Size(55, 23);
            this.buttonAddPendingDocs.Text = "Add";
            this.buttonAddPendingDocs.Click += new System.EventHandler(this.buttonAddPendingDocs_Click);
            // 
            // listBoxDocsPending
            // 
            this.listBoxDocsPending.Location = new System.Drawing.Point(8, 44);
            this.listBoxDocsPending.Name = "listBoxDocsPending";
            this.listBoxDocsPending.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxDocsPending.Size = new System.Drawing.Size(312, 43);
            // 
            // groupBoxPropertyInfo
            // 
            this.groupBoxPropertyInfo.Controls.Add(this.labelQuarter);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxQuarter);
            this.groupBoxPropertyInfo.Controls.Add(this.labelSection);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxSection);
            this.groupBoxPropertyInfo.Controls.Add(this.labelTownship);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxTownship);
            this.groupBoxPropertyInfo.Controls.Add(this.labelSurvey);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxRangeSurvey);
            this.groupBoxPropertyInfo.Controls.Add(this.labelCounty);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxCounty);
            this.groupBoxPropertyInfo.Controls.Add(this.labelPropState);
            this.groupBoxPropertyInfo.Controls.Add(this.dropDownListPropStates);
            this.groupBoxPropertyInfo.Controls.Add(this.labelDeed);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxDeedRef);
            this.groupBoxPropertyInfo.Controls.Add(this.labelVolume);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxVolume);
            this.groupBoxPropertyInfo.Controls.Add(this.labelPage);
            this.groupBoxPropertyInfo.Controls.Add(this.textBoxPage);
            this.groupBoxPropertyInfo.Location = new System.Drawing.Point(678, 58);
            this.groupBoxPropertyInfo.Name = "groupBoxPropertyInfo";
            this.groupBoxPropertyInfo.Size = new System.Drawing.Size(310, 256);
            this.groupBoxPropertyInfo.Text = "Property";
            // 
            // labelQuarter
            // 
            this.labelQuarter.AutoSize = true;
            this.labelQuarter.Location = new System.Drawing.Point(8, 22);
            this.labelQuarter.Name = "labelQuarter";
            this.labelQuarter.Text = "Quarter";
            // 
            // textBoxQuarter
            // 
            this.textBoxQuarter.Location = new System.Drawing.Point(90, 18);
            this.textBoxQuarter.Name = "textBoxQuarter";
            this.textBoxQuarter.Size = new System.Drawing.Size(210, 20);
            this.textBoxQuarter.TextChanged += new System.EventHandler(this.textBoxQuarter_TextChanged);
            // 
            // labelSection
            // 
            this.labelSection.AutoSize = true;
            this.labelSection.Location = new System.Drawing.Point(8, 48);
            this.labelSection.Name = "labelSection";
            this.labelSection.Text = "Section";
            // 
            // textBoxSection
            // 
            this.textBoxSection.Location = new System.Drawing.Point(90, 44);
            this.textBoxSection.Name = "textBoxSection";
            this.textBoxSection.Size = new System.Drawing.Size(210, 20);
            this.textBoxSection.TextChanged += new System.EventHandler(this.textBoxSection_TextChanged);
            // 
            // labelTownship
            // 
            this.labelTownship.AutoSize = true;
            this.labelTownship.Location = new System.Drawing.Point(8, 74);
            this.labelTownship.Name = "labelTownship";
            this.labelTownship.Text = "Township";
            // 
            // textBoxTownship
            // 
            this.textBoxTownship.Location = new System.Drawing.Point(90, 70);
            this.textBoxTownship.Name = "textBoxTownship";
            this.textBoxTownship.Size = new System.Drawing.Size(210, 20);
            this.textBoxTownship.TextChanged += new System.EventHandler(this.textBoxTownship_TextChanged);
            // 
            // labelSurvey
            // 
            this.labelSurvey.AutoSize = true;
            this.labelSurvey.Location = new System.Drawing.Point(8, 100);
            this.labelSurvey.Name = "labelSurvey";
            this.labelSurvey.Text = "Range/Survey";
            // 
            // textBoxRangeSurvey
            // 
            this.textBoxRangeSurvey.Location = new System.Drawing.Point(90, 96);
            this.textBoxRangeSurvey.Name = "textBoxRangeSurvey";
            this.textBoxRangeSurvey.Size = new System.Drawing.Size(210, 20);
            this.textBoxRangeSurvey.TextChanged += new System.EventHandler(this.textBoxRangeSurvey_TextChanged);
            // 
            // labelCounty
            // 
            this.labelCounty.AutoSize = true;
            this.labelCounty.Location = new System.Drawing.Point(8, 126);
            this.labelCounty.Name = "labelCounty";
            this.labelCounty.Text = "County";
            // 
            // textBoxCounty
            // 
            this.textBoxCounty.Location = new System.Drawing.Point(90, 122);
            this.textBoxCounty.Name = "textBoxCounty";
            this.textBoxCounty.Size = new System.Drawing.Size(210, 20);
            this.textBoxCounty.TextChanged += new System.EventHandler(this.textBoxCounty_TextChanged);
            // 
            // labelPropState
            // 
            this.labelPropState.AutoSize = true;
            this.labelPropState.Location = new System.Drawing.Point(8, 152);
            this.labelPropState.Name = "labelPropState";
            this.labelPropState.Text = "State";
            // 
            // dropDownListPropStates
            // 
            this.dropDownListPropStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropDownListPropStates.Location = new System.Drawing.Point(90, 148);
            this.dropDownListPropStates.Name = "dropDownListPropStates";
            this.dropDownListPropStates.Size = new System.Drawing.Size(210, 21);
            this.dropDownListPropStates.SelectedIndexChanged += new System.EventHandler(this.dropDownListPropStates_SelectedIndexChanged);
            // 
            // labelDeed
            // 
            this.labelDeed.AutoSize = true;
            this.labelDeed.Location = new System.Drawing.Point(8, 178);
            this.labelDeed.Name = "labelDeed";
            this.labelDeed.Text = "Deed Ref";
            // 
            // textBoxDeedRef
            // 
            this.textBoxDeedRef.Location = new System.Drawing.Point(90, 174);
            this.textBoxDeedRef.Name = "textBoxDeedRef";
            this.textBoxDeedRef.Size = new System.Drawing.Size(210, 20);
            this.textBoxDeedRef.TextChanged += new System.EventHandler(this.textBoxDeedRef_TextChanged);
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point(8, 204);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Text = "Volume";
            // 
            // textBoxVolume
            // 
            this.textBoxVolume.Location = new System.Drawing.Point(90, 200);
            this.textBoxVolume.Name = "textBoxVolume";
            this.textBoxVolume.Size = new System.Drawing.Size(210, 20);
            this.textBoxVolume.TextChanged += new System.EventHandler(this.textBoxVolume_TextChanged);
            // 
            // labelPage
            // 
            this.labelPage.AutoSize = true;
            this.labelPage.Location = new System.Drawing.Point(8, 230);
            this.labelPage.Name = "labelPage";
            this.labelPage.Text = "Page";
            // 
            // textBoxPage
            // 
            this.textBoxPage.Location = new System.Drawing.Point(90, 226);
            this.textBoxPage.Name = "textBoxPage";
            this.textBoxPage.Size = new System.Drawing.Size(210, 20);
            this.textBoxPage.TextChanged += new System.EventHandler(this.textBoxPage_TextChanged);
            // 
            // groupBoxTaxInfo
            // 
            this.groupBoxTaxInfo.Controls.Add(this.labelTaxStatus);
            this.groupBoxTaxInfo.Controls.Add(this.dropDownListTaxStatus);
            this.groupBoxTaxInfo.Controls.Add(this.labelOtherDesc);
            this.groupBoxTaxInfo.Controls.Add(this.textBoxOtherDesc);
            this.groupBoxTaxInfo.Controls.Add(this.labelSSNReadOnly);
            this.groupBoxTaxInfo.Controls.Add(this.textBoxTaxID);
            this.groupBoxTaxInfo.Controls.Add(this.label1099);
            this.groupBoxTaxInfo.Controls.Add(this.radioButtonAdv1099ReportableYes);
            this.groupBoxTaxInfo.Controls.Add(this.radioButtonAdv1099ReportableNo);
            this.groupBoxTaxInfo.Controls.Add(this.label1099S);
            this.groupBoxTaxInfo.Controls.Add(this.textBoxROWPayments);
            this.groupBoxTaxInfo.Controls.Add(this.label1099Misc);
            this.groupBoxTaxInfo.Controls.Add(this.textBox1099MiscOther);
            this.groupBoxTaxInfo.Controls.Add(this.label1099LeaseRent);
            this.groupBoxTaxInfo.Controls.Add(this.textBox1099LeaseRent);
            this.groupBoxTaxInfo.Location = new System.Drawing.Point(678, 318);
            this.groupBoxTaxInfo.Name = "groupBoxTaxInfo";
            this.groupBoxTaxInfo.Size = new System.Drawing.Size(310, 206);
            this.groupBoxTaxInfo.Text = "Tax";
            // 
            // labelTaxStatus
            // 
            this.labelTaxStatus.AutoSize = true;
            this.labelTaxStatus.Location = new System.Drawing.Point(8, 22);
            this.labelTaxStatus.Name = "labelTaxStatus";
            this.labelTaxStatus.Text = "Tax Status";
            // 
            // dropDownListTaxStatus
            // 
            this.dropDownListTaxStatus.Location = new System.Drawing.Point(110, 18);
            this.dropDownListTaxStatus.Name = "dropDownListTaxStatus";
            this.dropDownListTaxStatus.Size = new System.Drawing.Size(190, 21);
            this.dropDownListTaxStatus.SelectedIndexChanged += new System.EventHandler(this.dropDownListTaxStatus_SelectedIndexChanged);
            // 
            // labelOtherDesc
            // 
            this.labelOtherDesc.AutoSize = true;
            this.labelOtherDesc.Location = new System.Drawing.Point(8, 48);
            this.labelOtherDesc.Name = "labelOtherDesc";
            this.labelOtherDesc.Text = "Description";
            this.labelOtherDesc.Visible = false;
            // 
            // textBoxOtherDesc
            // 
            this.textBoxOtherDesc.Location = new System.Drawing.Point(110, 44);
            this.textBoxOtherDesc.Name = "textBoxOtherDesc";
            this.textBoxOtherDesc.Size = new System.Drawing.Size(190, 20);
            this.textBoxOtherDesc.Visible = false;
            this.textBoxOtherDesc.VisibleChanged += new System.EventHandler(this.textBoxOtherDesc_VisibleChanged);
            // 
            // labelSSNReadOnly
            // 
            this.labelSSNReadOnly.AutoSize = true;
            this.labelSSNReadOnly.Location = new System.Drawing.Point(8, 74);
            this.labelSSNReadOnly.Name = "labelSSNReadOnly";
            this.labelSSNReadOnly.Text = "SSN/TIN";
            // 
            // textBoxTaxID
            // 
            this.textBoxTaxID.Location = new System.Drawing.Point(110, 70);
            this.textBoxTaxID.Name = "textBoxTaxID";
            this.textBoxTaxID.ReadOnly = true;
            this.textBoxTaxID.Size = new System.Drawing.Size(190, 20);
            // 
            // label1099
            // 
            this.label1099.AutoSize = true;
            this.label1099.Location = new System.Drawing.Point(8, 100);
            this.label1099.Name = "label1099";
            this.label1099.ForeColor = System.Drawing.Color.Red;
            this.label1099.Text = "1099 Reportable";
            // 
            // radioButtonAdv1099ReportableYes
            // 
            this.radioButtonAdv1099ReportableYes.Location = new System.Drawing.Point(110, 97);
            this.radioButtonAdv1099ReportableYes.Name = "radioButtonAdv1099ReportableYes";
            this.radioButtonAdv1099ReportableYes.Size = new System.Drawing.Size(55, 21);
            this.radioButtonAdv1099ReportableYes.Text = "Yes";
            this.radioButtonAdv1099ReportableYes.CheckChanged += new System.EventHandler(this.radioButtonAdv1099ReportableYes_CheckChanged);
            this.radioButtonAdv1099ReportableYes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonAdv1099ReportableYes_KeyDown);
            // 
            // radioButtonAdv1099ReportableNo
            // 
            this.radioButtonAdv1099ReportableNo.Location = new System.Drawing.Point(170, 97);
            this.radioButtonAdv1099ReportableNo.Name = "radioButtonAdv1099ReportableNo";
            this.radioButtonAdv1099ReportableNo.Size = new System.Drawing.Size(55, 21);
            this.radioButtonAdv1099ReportableNo.Text = "No";
            this.radioButtonAdv1099ReportableNo.CheckChanged += new System.EventHandler(this.radioButtonAdv1099ReportableNo_CheckChanged);
            this.radioButtonAdv1099ReportableNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonAdv1099ReportableNo_KeyDown);
            // 
            // label1099S
            // 
            this.label1099S.AutoSize = true;
            this.label1099S.Location = new System.Drawing.Point(8, 126);
            this.label1099S.Name = "label1099S";
            this.label1099S.Text = "1099-S ROW";
            // 
            // textBoxROWPayments
            // 
            this.textBoxROWPayments.Location = new System.Drawing.Point(110, 122);
            this.textBoxROWPayments.Name = "textBoxROWPayments";
            this.textBoxROWPayments.Size = new System.Drawing.Size(120, 20);
            this.textBoxROWPayments.TextChanged += new System.EventHandler(this.textBoxROWPayments_TextChanged);
            // 
            // label1099Misc
            // 
            this.label1099Misc.AutoSize = true;
            this.label1099Misc.Location = new System.Drawing.Point(8, 152);
            this.label1099Misc.Name = "label1099Misc";
            this.label1099Misc.Text = "1099 Misc Other";
            // 
            // textBox1099MiscOther
            // 
            this.textBox1099MiscOther.Location = new System.Drawing.Point(110, 148);
            this.textBox1099MiscOther.Name = "textBox1099MiscOther";
            this.textBox1099MiscOther.Size = new System.Drawing.Size(120, 20);
            this.textBox1099MiscOther.TextChanged += new System.EventHandler(this.textBox1099MiscOther_TextChanged);
            // 
            // label1099LeaseRent
            // 
            this.label1099LeaseRent.AutoSize = true;
            this.label1099LeaseRent.Location = new System.Drawing.Point(8, 178);
            this.label1099LeaseRent.Name = "label1099LeaseRent";
            this.label1099LeaseRent.Text = "1099 Lease/Rent";
            // 
            // textBox1099LeaseRent
            // 
            this.textBox1099LeaseRent.Location = new System.Drawing.Point(110, 174);
            this.textBox1099LeaseRent.Name = "textBox1099LeaseRent";
            this.textBox1099LeaseRent.Size = new System.Drawing.Size(120, 20);
            this.textBox1099LeaseRent.TextChanged += new System.EventHandler(this.textBox1099LeaseRent_TextChanged);
            // 
            // groupBoxGenComments
            // 
            this.groupBoxGenComments.Controls.Add(this.labelCheckStatus);
            this.groupBoxGenComments.Controls.Add(this.dropDownListCheckStat);
            this.groupBoxGenComments.Controls.Add(this.labelCheckAuthType);
            this.groupBoxGenComments.Controls.Add(this.dropDownListCheckAuthType);
            this.groupBoxGenComments.Controls.Add(this.labelDocsDate);
            this.groupBoxGenComments.Controls.Add(this.dateTimePickerAdvDocsDate);
            this.groupBoxGenComments.Location = new System.Drawing.Point(678, 528);
            this.groupBoxGenComments.Name = "groupBoxGenComments";
            this.groupBoxGenComments.Size = new System.Drawing.Size(310, 100);
            this.groupBoxGenComments.Text = "Status";
            // 
            // labelCheckStatus
            // 
            this.labelCheckStatus.AutoSize = true;
            this.labelCheckStatus.Location = new System.Drawing.Point(8, 22);
            this.labelCheckStatus.Name = "labelCheckStatus";
            this.labelCheckStatus.Text = "Check Status";
            // 
            // dropDownListCheckStat
            // 
            this.dropDownListCheckStat.Location = new System.Drawing.Point(110, 18);
            this.dropDownListCheckStat.Name = "dropDownListCheckStat";
            this.dropDownListCheckStat.Size = new System.Drawing.Size(190, 21);
            this.dropDownListCheckStat.SelectedIndexChanged += new System.EventHandler(this.dropDownListCheckStat_SelectedIndexChanged);
            // 
            // labelCheckAuthType
            // 
            this.labelCheckAuthType.AutoSize = true;
            this.labelCheckAuthType.Location = new System.Drawing.Point(8, 48);
            this.labelCheckAuthType.Name = "labelCheckAuthType";
            this.labelCheckAuthType.Text = "Authorization";
            // 
            // dropDownListCheckAuthType
            // 
            this.dropDownListCheckAuthType.Location = new System.Drawing.Point(110, 44);
            this.dropDownListCheckAuthType.Name = "dropDownListCheckAuthType";
            this.dropDownListCheckAuthType.Size = new System.Drawing.Size(190, 21);
            this.dropDownListCheckAuthType.SelectedIndexChanged += new System.EventHandler(this.dropDownListCheckAuthType_SelectedIndexChanged);
            // 
            // labelDocsDate
            // 
            this.labelDocsDate.AutoSize = true;
            this.labelDocsDate.Location = new System.Drawing.Point(8, 74);
            this.labelDocsDate.Name = "labelDocsDate";
            this.labelDocsDate.Text = "Docs Received";
            // 
            // dateTimePickerAdvDocsDate
            // 
            this.dateTimePickerAdvDocsDate.Location = new System.Drawing.Point(110, 70);
            this.dateTimePickerAdvDocsDate.Name = "dateTimePickerAdvDocsDate";
            this.dateTimePickerAdvDocsDate.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerAdvDocsDate.Enter += new System.EventHandler(this.dateTimePickerAdvDocsDate_Enter);
            this.dateTimePickerAdvDocsDate.OnPopup += new System.EventHandler(this.dateTimePickerAdvDocsDate_OnPopup);
            this.dateTimePickerAdvDocsDate.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dateTimePickerAdvDocsDate_PreviewKeyDown);
            this.dateTimePickerAdvDocsDate.ValueChanged += new System.EventHandler(this.dateTimePickerAdvDocsDate_ValueChanged);
            // 
            // groupBoxNotes
            // 
            this.groupBoxNotes.Controls.Add(this.textBoxNotes);
            this.groupBoxNotes.Location = new System.Drawing.Point(6, 678);
            this.groupBoxNotes.Name = "groupBoxNotes";
            this.groupBoxNotes.Size = new System.Drawing.Size(490, 120);
            this.groupBoxNotes.Text = "Notes";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.TextChanged += new System.EventHandler(this.textBoxNotes_TextChanged);
            // 
            // groupBoxApproveReject
            // 
            this.groupBoxApproveReject.Controls.Add(this.radioButtonApprove);
            this.groupBoxApproveReject.Controls.Add(this.radioButtonReject);
            this.groupBoxApproveReject.Controls.Add(this.buttonApproval);
            this.groupBoxApproveReject.Location = new System.Drawing.Point(502, 678);
            this.groupBoxApproveReject.Name = "groupBoxApproveReject";
            this.groupBoxApproveReject.Size = new System.Drawing.Size(486, 120);
            this.groupBoxApproveReject.Text = "Approve / Reject";
            this.groupBoxApproveReject.Visible = false;
            // 
            // radioButtonApprove
            // 
            this.radioButtonApprove.AutoSize = true;
            this.radioButtonApprove.Location = new System.Drawing.Point(12, 22);
            this.radioButtonApprove.Name = "radioButtonApprove";
            this.radioButtonApprove.Text = "Approve";
            this.radioButtonApprove.CheckedChanged += new System.EventHandler(this.radioButtonApprove_CheckedChanged);
            this.radioButtonApprove.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonApprove_KeyDown);
            this.radioButtonApprove.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.radioButtonApprove_PreviewKeyDown);
            // 
            // radioButtonReject
            // 
            this.radioButtonReject.AutoSize = true;
            this.radioButtonReject.Location = new System.Drawing.Point(12, 46);
            this.radioButtonReject.Name = "radioButtonReject";
            this.radioButtonReject.Text = "Reject";
            this.radioButtonReject.CheckedChanged += new System.EventHandler(this.radioButtonReject_CheckedChanged);
            this.radioButtonReject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonReject_KeyDown);
            this.radioButtonReject.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.radioButtonReject_PreviewKeyDown);
            // 
            // buttonApproval
            // 
            this.buttonApproval.Location = new System.Drawing.Point(12, 78);
            this.buttonApproval.Name = "buttonApproval";
            this.buttonApproval.Size = new System.Drawing.Size(95, 23);
            this.buttonApproval.Text = "Submit";
            this.buttonApproval.Click += new System.EventHandler(this.buttonApproval_Click);
            // 
            // groupBoxHistory
            // 
            this.groupBoxHistory.Controls.Add(this.gridDataBoundGridHistory);
            this.groupBoxHistory.Location = new System.Drawing.Point(6, 802);
            this.groupBoxHistory.Name = "groupBoxHistory";
            this.groupBoxHistory.Size = new System.Drawing.Size(982, 150);
            this.groupBoxHistory.Text = "History";
            // 
            // gridDataBoundGridHistory
            // 
            this.gridDataBoundGridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGridHistory.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.gridBoundColumnModDate,
            this.gridBoundColumnModUser,
            this.gridBoundColumnNotes});
            this.gridDataBoundGridHistory.Name = "gridDataBoundGridHistory";
            // 
            // gridBoundColumnModDate
            // 
            this.gridBoundColumnModDate.HeaderText = "Date";
            this.gridBoundColumnModDate.MappingName = "LAST_MOD_DATE";
            // 
            // gridBoundColumnModUser
            // 
            this.gridBoundColumnModUser.HeaderText = "User";
            this.gridBoundColumnModUser.MappingName = "LAST_MOD_USER";
            // 
            // gridBoundColumnNotes
            // 
            this.gridBoundColumnNotes.HeaderText = "Notes";
            this.gridBoundColumnNotes.MappingName = "NOTES";
            // 
            // tabPageAdmin
            // 
            this.tabPageAdmin.Controls.Add(this.tabControlAdmin);
            this.tabPageAdmin.Name = "tabPageAdmin";
            this.tabPageAdmin.Text = "Admin";
            // 
            // tabControlAdmin
            // 
            this.tabControlAdmin.Controls.Add(this.tabPageCheckbooks);
            this.tabControlAdmin.Controls.Add(this.tabPageKeywords);
            this.tabControlAdmin.Controls.Add(this.tabPageAgents);
            this.tabControlAdmin.Controls.Add(this.tabPageApprovers);
            this.tabControlAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAdmin.Name = "tabControlAdmin";
            this.tabControlAdmin.SelectedIndexChanging += new Syncfusion.Windows.Forms.Tools.SelectedIndexChangingEventHandler(this.tabControlAdmin_SelectedIndexChanging);
            // 
            // tabPageCheckbooks
            // 
            this.tabPageCheckbooks.Controls.Add(this.groupBoxCheckbooks);
            this.tabPageCheckbooks.Name = "tabPageCheckbooks";
            this.tabPageCheckbooks.Text = "Checkbooks";
            // 
            // groupBoxCheckbooks
            // 
            this.groupBoxCheckbooks.Controls.Add(this.groupBoxCheckbook);
            this.groupBoxCheckbooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCheckbooks.Name = "groupBoxCheckbooks";
            this.groupBoxCheckbooks.Text = "Checkbooks";
            // 
            // groupBoxCheckbook
            // 
            this.groupBoxCheckbook.Controls.Add(this.groupBoxCheckbookGrid);
            this.groupBoxCheckbook.Controls.Add(this.groupBoxCheckbookButtons);
            this.groupBoxCheckbook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCheckbook.Name = "groupBoxCheckbook";
            this.groupBoxCheckbook.Text = "";
            // 
            // groupBoxCheckbookGrid
            // 
            this.groupBoxCheckbookGrid.Controls.Add(this.gridControlCheckbooks);
            this.groupBoxCheckbookGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCheckbookGrid.Name = "groupBoxCheckbookGrid";
            this.groupBoxCheckbookGrid.Text = "";
            // 
            // groupBoxCheckbookButtons
            // 
            this.groupBoxCheckbookButtons.Controls.Add(this.buttonNewCheckbook);
            this.groupBoxCheckbookButtons.Controls.Add(this.buttonSaveCheckbook);
            this.groupBoxCheckbookButtons.Controls.Add(this.buttonDeleteCheckbook);
            this.groupBoxCheckbookButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxCheckbookButtons.Name = "groupBoxCheckbookButtons";
            this.groupBoxCheckbookButtons.Size = new System.Drawing.Size(990, 50);
            this.groupBoxCheckbookButtons.Text = "";
            // 
            // gridControlCheckbooks
            // 
            this.gridControlCheckbooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCheckbooks.Name = "gridControlCheckbooks";
            this.gridControlCheckbooks.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlCheckbooks_QueryCellInfo);
            this.gridControlCheckbooks.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlCheckbooks_QueryColCount);
            this.gridControlCheckbooks.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlCheckbooks_QueryRowCount);
            this.gridControlCheckbooks.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlCheckbooks_SaveCellInfo);
            this.gridControlCheckbooks.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlCheckbooks_QueryColWidth);
            this.gridControlCheckbooks.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlCheckbooks_CellClick);
            this.gridControlCheckbooks.Click += new System.EventHandler(this.gridControlCheckbooks_Click);
            this.gridControlCheckbooks.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlCheckbooks_CurrentCellActivating);
            this.gridControlCheckbooks.CurrentCellCloseDropDown += new Syncfusion.Windows.Forms.PopupClosedEventHandler(this.gridControlCheckbooks_CurrentCellCloseDropDown);
            this.gridControlCheckbooks.CurrentCellShowingDropDown += new Syncfusion.Windows.Forms.Grid.GridCurrentCellShowingDropDownEventHandler(this.gridControlCheckbooks_CurrentCellShowingDropDown);
            this.gridControlCheckbooks.GridControlMouseDown += new Syncfusion.Windows.Forms.CancelMouseEventHandler(this.gridControlCheckbooks_GridControlMouseDown);
            this.gridControlCheckbooks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlCheckbooks_MouseDown);
            // 
            // buttonNewCheckbook
            // 
            this.buttonNewCheckbook.Location = new System.Drawing.Point(10, 18);
            this.buttonNewCheckbook.Name = "buttonNewCheckbook";
            this.buttonNewCheckbook.Size = new System.Drawing.Size(90, 23);
            this.buttonNewCheckbook.Text = "New";
            this.buttonNewCheckbook.Click += new System.EventHandler(this.buttonNewCheckbook_Click);
            // 
            // buttonSaveCheckbook
            // 
            this.buttonSaveCheckbook.Enabled = false;
            this.buttonSaveCheckbook.Location = new System.Drawing.Point(106, 18);
            this.buttonSaveCheckbook.Name = "buttonSaveCheckbook";
            this.buttonSaveCheckbook.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveCheckbook.Text = "Save";
            this.buttonSaveCheckbook.Click += new System.EventHandler(this.buttonSaveCheckbook_Click);
            // 
            // buttonDeleteCheckbook
            // 
            this.buttonDeleteCheckbook.Location = new System.Drawing.Point(202, 18);
            this.buttonDeleteCheckbook.Name = "buttonDeleteCheckbook";
            this.buttonDeleteCheckbook.Size = new System.Drawing.Size(90, 23);
            this.buttonDeleteCheckbook.Text = "Delete";
            this.buttonDeleteCheckbook.Click += new System.EventHandler(this.buttonDeleteCheckbook_Click);
            // 
            // tabPageKeywords
            // 
            this.tabPageKeywords.Controls.Add(this.groupBoxKeywords);
            this.tabPageKeywords.Name = "tabPageKeywords";
            this.tabPageKeywords.Text = "Keywords";
            // 
            // groupBoxKeywords
            // 
            this.groupBoxKeywords.Controls.Add(this.groupBoxKeywordsControls);
            this.groupBoxKeywords.Controls.Add(this.groupBoxKeywordButtons);
            this.groupBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxKeywords.Name = "groupBoxKeywords";
            this.groupBoxKeywords.Text = "Keywords";
            // 
            // groupBoxKeywordsControls
            // 
            this.groupBoxKeywordsControls.Controls.Add(this.gridControlKeywords);
            this.groupBoxKeywordsControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxKeywordsControls.Name = "groupBoxKeywordsControls";
            this.groupBoxKeywordsControls.Text = "";
            // 
            // groupBoxKeywordButtons
            // 
            this.groupBoxKeywordButtons.Controls.Add(this.buttonNewKeyword);
            this.groupBoxKeywordButtons.Controls.Add(this.buttonSaveKeywords);
            this.groupBoxKeywordButtons.Controls.Add(this.buttonDeleteKeyword);
            this.groupBoxKeywordButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxKeywordButtons.Name = "groupBoxKeywordButtons";
            this.groupBoxKeywordButtons.Size = new System.Drawing.Size(990, 50);
            this.groupBoxKeywordButtons.Text = "";
            // 
            // gridControlKeywords
            // 
            this.gridControlKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKeywords.Name = "gridControlKeywords";
            this.gridControlKeywords.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlKeywords_QueryCellInfo);
            this.gridControlKeywords.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlKeywords_QueryColCount);
            this.gridControlKeywords.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlKeywords_QueryRowCount);
            this.gridControlKeywords.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlKeywords_SaveCellInfo);
            this.gridControlKeywords.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlKeywords_QueryColWidth);
            this.gridControlKeywords.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlKeywords_CellClick);
            this.gridControlKeywords.Click += new System.EventHandler(this.gridControlKeywords_Click);
            this.gridControlKeywords.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlKeywords_CurrentCellActivating);
            this.gridControlKeywords.CurrentCellCloseDropDown += new Syncfusion.Windows.Forms.PopupClosedEventHandler(this.gridControlKeywords_CurrentCellCloseDropDown);
            // 
            // buttonNewKeyword
            // 
            this.buttonNewKeyword.Location = new System.Drawing.Point(10, 18);
            this.buttonNewKeyword.Name = "buttonNewKeyword";
            this.buttonNewKeyword.Size = new System.Drawing.Size(90, 23);
            this.buttonNewKeyword.Text = "New";
            this.buttonNewKeyword.Click += new System.EventHandler(this.buttonNewKeyword_Click);
            // 
            // buttonSaveKeywords
            // 
            this.buttonSaveKeywords.Enabled = false;
            this.buttonSaveKeywords.Location = new System.Drawing.Point(106, 18);
            this.buttonSaveKeywords.Name = "buttonSaveKeywords";
            this.buttonSaveKeywords.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveKeywords.Text = "Save";
            this.buttonSaveKeywords.Click += new System.EventHandler(this.buttonSaveKeywords_Click);
            // 
            // buttonDeleteKeyword
            // 
            this.buttonDeleteKeyword.Location = new System.Drawing.Point(202, 18);
            this.buttonDeleteKeyword.Name = "buttonDeleteKeyword";
            this.buttonDeleteKeyword.Size = new System.Drawing.Size(90, 23);
            this.buttonDeleteKeyword.Text = "Delete";
            this.buttonDeleteKeyword.Click += new System.EventHandler(this.buttonDeleteKeyword_Click);
            // 
            // tabPageAgents
            // 
            this.tabPageAgents.Controls.Add(this.groupBoxAgents);
            this.tabPageAgents.Name = "tabPageAgents";
            this.tabPageAgents.Text = "Agents";
            // 
            // groupBoxAgents
            // 
            this.groupBoxAgents.Controls.Add(this.groupBoxAgentGrid);
            this.groupBoxAgents.Controls.Add(this.groupBoxAgentButtons);
            this.groupBoxAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAgents.Name = "groupBoxAgents";
            this.groupBoxAgents.Text = "Agents";
            // 
            // groupBoxAgentGrid
            // 
            this.groupBoxAgentGrid.Controls.Add(this.gridControlAgents);
            this.groupBoxAgentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAgentGrid.Name = "groupBoxAgentGrid";
            this.groupBoxAgentGrid.Text = "";
            // 
            // groupBoxAgentButtons
            // 
            this.groupBoxAgentButtons.Controls.Add(this.buttonNewAgent);
            this.groupBoxAgentButtons.Controls.Add(this.buttonSaveAgents);
            this.groupBoxAgentButtons.Controls.Add(this.buttonDeleteAgent);
            this.groupBoxAgentButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxAgentButtons.Name = "groupBoxAgentButtons";
            this.groupBoxAgentButtons.Size = new System.Drawing.Size(990, 50);
            this.groupBoxAgentButtons.Text = "";
            // 
            // gridControlAgents
            // 
            this.gridControlAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAgents.Name = "gridControlAgents";
            this.gridControlAgents.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlAgents_QueryCellInfo);
            this.gridControlAgents.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlAgents_QueryColCount);
            this.gridControlAgents.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlAgents_QueryRowCount);
            this.gridControlAgents.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlAgents_SaveCellInfo);
            this.gridControlAgents.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlAgents_QueryColWidth);
            this.gridControlAgents.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlAgents_CellClick);
            this.gridControlAgents.Click += new System.EventHandler(this.gridControlAgents_Click);
            this.gridControlAgents.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlAgents_CurrentCellActivating);
            this.gridControlAgents.CurrentCellActivated += new System.EventHandler(this.gridControlAgents_CurrentCellActivated);
            this.gridControlAgents.CurrentCellEditingComplete += new System.EventHandler(this.gridControlAgents_CurrentCellEditingComplete);
            // 
            // buttonNewAgent
            // 
            this.buttonNewAgent.Location = new System.Drawing.Point(10, 18);
            this.buttonNewAgent.Name = "buttonNewAgent";
            this.buttonNewAgent.Size = new System.Drawing.Size(90, 23);
            this.buttonNewAgent.Text = "New";
            this.buttonNewAgent.Click += new System.EventHandler(this.buttonNewAgent_Click);
            // 
            // buttonSaveAgents
            // 
            this.buttonSaveAgents.Enabled = false;
            this.buttonSaveAgents.Location = new System.Drawing.Point(106, 18);
            this.buttonSaveAgents.Name = "buttonSaveAgents";
            this.buttonSaveAgents.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveAgents.Text = "Save";
            this.buttonSaveAgents.Click += new System.EventHandler(this.buttonSaveAgents_Click);
            // 
            // buttonDeleteAgent
            // 
            this.buttonDeleteAgent.Location = new System.Drawing.Point(202, 18);
            this.buttonDeleteAgent.Name = "buttonDeleteAgent";
            this.buttonDeleteAgent.Size = new System.Drawing.Size(90, 23);
            this.buttonDeleteAgent.Text = "Delete";
            this.buttonDeleteAgent.Click += new System.EventHandler(this.buttonDeleteAgent_Click);
            // 
            // tabPageApprovers
            // 
            this.tabPageApprovers.Controls.Add(this.groupBoxApprovers);
            this.tabPageApprovers.Name = "tabPageApprovers";
            this.tabPageApprovers.Text = "Approvers";
            // 
            // groupBoxApprovers
            // 
            this.groupBoxApprovers.Controls.Add(this.groupBoxApproversGrid);
            this.groupBoxApprovers.Controls.Add(this.groupBoxApproverButtons);
            this.groupBoxApprovers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxApprovers.Name = "groupBoxApprovers";
            this.groupBoxApprovers.Text = "Approvers";
            // 
            // groupBoxApproversGrid
            // 
            this.groupBoxApproversGrid.Controls.Add(this.gridControlApprovers);
            this.groupBoxApproversGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxApproversGrid.Name = "groupBoxApproversGrid";
            this.groupBoxApproversGrid.Text = "";
            // 
            // groupBoxApproverButtons
            // 
            this.groupBoxApproverButtons.Controls.Add(this.buttonNewApprover);
            this.groupBoxApproverButtons.Controls.Add(this.buttonSaveApprovers);
            this.groupBoxApproverButtons.Controls.Add(this.buttonDeleteApprover);
            this.groupBoxApproverButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxApproverButtons.Name = "groupBoxApproverButtons";
            this.groupBoxApproverButtons.Size = new System.Drawing.Size(990, 50);
            this.groupBoxApproverButtons.Text = "";
            // 
            // gridControlApprovers
            // 
            this.gridControlApprovers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlApprovers.Name = "gridControlApprovers";
            this.gridControlApprovers.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlApprovers_QueryCellInfo);
            this.gridControlApprovers.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlApprovers_QueryColCount);
            this.gridControlApprovers.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlApprovers_QueryRowCount);
            this.gridControlApprovers.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlApprovers_SaveCellInfo);
            this.gridControlApprovers.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlApprovers_QueryColWidth);
            this.gridControlApprovers.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlApprovers_CellClick);
            this.gridControlApprovers.Click += new System.EventHandler(this.gridControlApprovers_Click);
            this.gridControlApprovers.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlApprovers_CurrentCellActivating);
            // 
            // buttonNewApprover
            // 
            this.buttonNewApprover.Location = new System.Drawing.Point(10, 18);
            this.buttonNewApprover.Name = "buttonNewApprover";
            this.buttonNewApprover.Size = new System.Drawing.Size(90, 23);
            this.buttonNewApprover.Text = "New";
            this.buttonNewApprover.Click += new System.EventHandler(this.buttonNewApprover_Click);
            // 
            // buttonSaveApprovers
            // 
            this.buttonSaveApprovers.Enabled = false;
            this.buttonSaveApprovers.Location = new System.Drawing.Point(106, 18);
            this.buttonSaveApprovers.Name = "buttonSaveApprovers";
            this.buttonSaveApprovers.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveApprovers.Text = "Save";
            this.buttonSaveApprovers.Click += new System.EventHandler(this.buttonSaveApprovers_Click);
            // 
            // buttonDeleteApprover
            // 
            this.buttonDeleteApprover.Location = new System.Drawing.Point(202, 18);
            this.buttonDeleteApprover.Name = "buttonDeleteApprover";
            this.buttonDeleteApprover.Size = new System.Drawing.Size(90, 23);
            this.buttonDeleteApprover.Text = "Delete";
            this.buttonDeleteApprover.Click += new System.EventHandler(this.buttonDeleteApprover_Click);
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.groupBoxReports);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Text = "Reports";
            // 
            // groupBoxReports
            // 
            this.groupBoxReports.Controls.Add(this.gridDataBoundGridReports);
            this.groupBoxReports.Controls.Add(this.comboBoxReports);
            this.groupBoxReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReports.Name = "groupBoxReports";
            this.groupBoxReports.Text = "Reports";
            // 
            // gridDataBoundGridReports
            // 
            this.gridDataBoundGridReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGridReports.Name = "gridDataBoundGridReports";
            this.gridDataBoundGridReports.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridDataBoundGridReports_CellClick);
            // 
            // comboBoxReports
            // 
            this.comboBoxReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReports.Items.AddRange(new object[] {
            "Pending Support Docs"});
            this.comboBoxReports.Name = "comboBoxReports";
            this.comboBoxReports.SelectedIndexChanged += new System.EventHandler(this.comboBoxReports_SelectedIndexChanged);
            // 
            // tabPageApproval
            // 
            this.tabPageApproval.Controls.Add(this.groupBoxApproval);
            this.tabPageApproval.Name = "tabPageApproval";
            this.tabPageApproval.Text = "Approval";
            // 
            // groupBoxApproval
            // 
            this.groupBoxApproval.Controls.Add(this.gridDataBoundGridApproval);
            this.groupBoxApproval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxApproval.Name = "groupBoxApproval";
            this.groupBoxApproval.Text = "Checks Pending Approval";
            // 
            // gridDataBoundGridApproval
            // 
            this.gridDataBoundGridApproval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGridApproval.Name = "gridDataBoundGridApproval";
            this.gridDataBoundGridApproval.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridDataBoundGridApproval_CellClick);
            // 
            // tabPageAP
            // 
            this.tabPageAP.Controls.Add(this.tabControlAdvAP);
            this.tabPageAP.Name = "tabPageAP";
            this.tabPageAP.Text = "AP";
            // 
            // tabControlAdvAP
            // 
            this.tabControlAdvAP.Controls.Add(this.tabPageAdvInvoices);
            this.tabControlAdvAP.Controls.Add(this.tabPageAdvVendors);
            this.tabControlAdvAP.Controls.Add(this.tabPageAdvAddresses);
            this.tabControlAdvAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAdvAP.Name = "tabControlAdvAP";
            this.tabControlAdvAP.SelectedIndexChanging += new Syncfusion.Windows.Forms.Tools.SelectedIndexChangingEventHandler(this.tabControlAdvAP_SelectedIndexChanging);
            // 
            // tabPageAdvInvoices
            // 
            this.tabPageAdvInvoices.Controls.Add(this.gridControlInvoices);
            this.tabPageAdvInvoices.Name = "tabPageAdvInvoices";
            this.tabPageAdvInvoices.Text = "Invoices";
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlInvoices_QueryCellInfo);
            this.gridControlInvoices.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlInvoices_QueryColCount);
            this.gridControlInvoices.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlInvoices_QueryRowCount);
            this.gridControlInvoices.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlInvoices_SaveCellInfo);
            this.gridControlInvoices.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlInvoices_QueryColWidth);
            this.gridControlInvoices.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlInvoices_CellClick);
            this.gridControlInvoices.Click += new System.EventHandler(this.gridControlInvoices_Click);
            this.gridControlInvoices.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlInvoices_CurrentCellActivating);
            this.gridControlInvoices.CurrentCellChanged += new System.EventHandler(this.gridControlInvoices_CurrentCellChanged);
            this.gridControlInvoices.DataChanged += new System.EventHandler(this.gridControlInvoices_DataChanged);
            // 
            // tabPageAdvVendors
            // 
            this.tabPageAdvVendors.Controls.Add(this.gridDataBoundGridVendors);
            this.tabPageAdvVendors.Name = "tabPageAdvVendors";
            this.tabPageAdvVendors.Text = "New Vendors";
            // 
            // gridDataBoundGridVendors
            // 
            this.gridDataBoundGridVendors.DataSource = this.cHKREGAPPLICATIONDATABindingSource_Newvendors;
            this.gridDataBoundGridVendors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGridVendors.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.gridBoundColumn1,
            this.gridBoundColumn2,
            this.gridBoundColumn3,
            this.gridBoundColumnTaxID,
            this.gridBoundColumn4,
            this.gridBoundColumn5,
            this.gridBoundColumn6,
            this.gridBoundColumn7,
            this.gridBoundColumnPaymentFor});
            this.gridDataBoundGridVendors.Name = "gridDataBoundGridVendors";
            this.gridDataBoundGridVendors.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridDataBoundGridVendors_CellClick);
            this.gridDataBoundGridVendors.CheckBoxClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridDataBoundGridVendors_CheckBoxClick);
            this.gridDataBoundGridVendors.CurrentCellChanged += new System.EventHandler(this.gridDataBoundGridVendors_CurrentCellChanged);
            this.gridDataBoundGridVendors.CurrentCellChanging += new System.ComponentModel.CancelEventHandler(this.gridDataBoundGridVendors_CurrentCellChanging);
            // 
            // gridBoundColumn1
            // 
            this.gridBoundColumn1.HeaderText = "Added";
            this.gridBoundColumn1.MappingName = "VENDOR_EXISTS";
            this.gridBoundColumn1.StyleInfo.CellType = "CheckBox";
            this.gridBoundColumn1.StyleInfo.CheckBoxOptions.CheckedValue = "1";
            this.gridBoundColumn1.StyleInfo.CheckBoxOptions.UncheckedValue = "0";
            // 
            // gridBoundColumn2
            // 
            this.gridBoundColumn2.HeaderText = "Supplier Code";
            this.gridBoundColumn2.MappingName = "SUPPLIER_CODE";
            // 
            // gridBoundColumn3
            // 
            this.gridBoundColumn3.HeaderText = "Supplier Name";
            this.gridBoundColumn3.MappingName = "SUPPLIER_NAME";
            // 
            // gridBoundColumnTaxID
            // 
            this.gridBoundColumnTaxID.HeaderText = "Tax ID";
            this.gridBoundColumnTaxID.MappingName = "TAX_ID";
            // 
            // gridBoundColumn4
            // 
            this.gridBoundColumn4.HeaderText = "Address";
            this.gridBoundColumn4.MappingName = "SUPPLIER_ADDRESS";
            // 
            // gridBoundColumn5
            // 
            this.gridBoundColumn5.HeaderText = "City";
            this.gridBoundColumn5.MappingName = "SUPPLIER_CITY";
            // 
            // gridBoundColumn6
            // 
            this.gridBoundColumn6.HeaderText = "State";
            this.gridBoundColumn6.MappingName = "SUPPLIER_STATE";
            // 
            // gridBoundColumn7
            // 
            this.gridBoundColumn7.HeaderText = "Zip";
            this.gridBoundColumn7.MappingName = "SUPPLIER_ZIP_CODE";
            // 
            // gridBoundColumnPaymentFor
            // 
            this.gridBoundColumnPaymentFor.HeaderText = "Payment For";
            this.gridBoundColumnPaymentFor.MappingName = "PAYMENT_FOR";
            // 
            // tabPageAdvAddresses
            // 
            this.tabPageAdvAddresses.Controls.Add(this.gridControlAddresses);
            this.tabPageAdvAddresses.Name = "tabPageAdvAddresses";
            this.tabPageAdvAddresses.Text = "New Addresses";
            // 
            // gridControlAddresses
            // 
            this.gridControlAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAddresses.Name = "gridControlAddresses";
            this.gridControlAddresses.QueryCellInfo += new Syncfusion.Windows.Forms.Grid.GridQueryCellInfoEventHandler(this.gridControlAddresses_QueryCellInfo);
            this.gridControlAddresses.QueryColCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlAddresses_QueryColCount);
            this.gridControlAddresses.QueryRowCount += new Syncfusion.Windows.Forms.Grid.GridRowColCountEventHandler(this.gridControlAddresses_QueryRowCount);
            this.gridControlAddresses.SaveCellInfo += new Syncfusion.Windows.Forms.Grid.GridSaveCellInfoEventHandler(this.gridControlAddresses_SaveCellInfo);
            this.gridControlAddresses.QueryColWidth += new Syncfusion.Windows.Forms.Grid.GridRowColSizeEventHandler(this.gridControlAddresses_QueryColWidth);
            this.gridControlAddresses.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.gridControlAddresses_CellClick);
            this.gridControlAddresses.Click += new System.EventHandler(this.gridControlAddresses_Click);
            this.gridControlAddresses.CurrentCellActivating += new Syncfusion.Windows.Forms.Grid.GridCurrentCellActivatingEventHandler(this.gridControlAddresses_CurrentCellActivating);
            this.gridControlAddresses.CurrentCellChanged += new System.EventHandler(this.gridControlAddresses_CurrentCellChanged);
            // 
            // oracleConnection1
            // 
            this.oracleConnection1.ConnectionString = Database.ConnectionString;
            // 
            // oracleSelectCommand
            // 
            this.oracleSelectCommand.CommandText = "SELECT * FROM CHK_REG_APPLICATION_DATA";
            this.oracleSelectCommand.Connection = this.oracleConnection1;
            // 
            // oracleInsertCommand_AppData
            // 
            this.oracleInsertCommand_AppData.Connection = this.oracleConnection1;
            // 
            // oracleUpdateCommand_AppData
            // 
            this.oracleUpdateCommand_AppData.Connection = this.oracleConnection1;
            // 
            // oracleDeleteCommand_AppData
            // 
            this.oracleDeleteCommand_AppData.CommandText = "DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :Original_ROUTE_ID";
            this.oracleDeleteCommand_AppData.Connection = this.oracleConnection1;
            this.oracleDeleteCommand_AppData.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_ROUTE_ID", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "ROUTE_ID", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapter_AppData
            // 
            this.oracleDataAdapter_AppData.DeleteCommand = this.oracleDeleteCommand_AppData;
            this.oracleDataAdapter_AppData.InsertCommand = this.oracleInsertCommand_AppData;
            this.oracleDataAdapter_AppData.SelectCommand = this.oracleSelectCommand;
            this.oracleDataAdapter_AppData.UpdateCommand = this.oracleUpdateCommand_AppData;
            // 
            // oracleSelectCommand1
            // 
            this.oracleSelectCommand1.CommandText = "SELECT BUSINESS_UNIT, AGENT_STATUS, AGENT_TYPE, REGION, AGENT_ID, AGENT_FNAME, AGENT_LNAME, SEQUENCE_NO, LAST_MOD_DATE, LAST_MOD_USER, AGENT_NAME FROM CHK_REG_AGENTS";
            this.oracleSelectCommand1.Connection = this.oracleConnection1;
            // 
            // oracleInsertCommand1
            // 
            this.oracleInsertCommand1.CommandText = "INSERT INTO CHK_REG_AGENTS (BUSINESS_UNIT, AGENT_STATUS, AGENT_TYPE, REGION, AGENT_ID, AGENT_FNAME, AGENT_LNAME, SEQUENCE_NO, LAST_MOD_DATE, LAST_MOD_USER, AGENT_NAME) VALUES (:BUSINESS_UNIT, :AGENT_STATUS, :AGENT_TYPE, :REGION, :AGENT_ID, :AGENT_FNAME, :AGENT_LNAME, :SEQUENCE_NO, :LAST_MOD_DATE, :LAST_MOD_USER, :AGENT_NAME)";
            this.oracleInsertCommand1.Connection = this.oracleConnection1;
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("BUSINESS_UNIT", System.Data.OracleClient.OracleType.VarChar, 0, "BUSINESS_UNIT"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_STATUS", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_STATUS"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_TYPE", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_TYPE"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.VarChar, 0, "REGION"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_ID", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_ID"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_FNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_FNAME"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_LNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_LNAME"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleInsertCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_NAME"));
            // 
            // oracleUpdateCommand1
            // 
            this.oracleUpdateCommand1.CommandText = "UPDATE CHK_REG_AGENTS SET BUSINESS_UNIT = :BUSINESS_UNIT, AGENT_STATUS = :AGENT_STATUS, AGENT_TYPE = :AGENT_TYPE, REGION = :REGION, AGENT_ID = :AGENT_ID, AGENT_FNAME = :AGENT_FNAME, AGENT_LNAME = :AGENT_LNAME, SEQUENCE_NO = :SEQUENCE_NO, LAST_MOD_DATE = :LAST_MOD_DATE, LAST_MOD_USER = :LAST_MOD_USER, AGENT_NAME = :AGENT_NAME WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleUpdateCommand1.Connection = this.oracleConnection1;
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("BUSINESS_UNIT", System.Data.OracleClient.OracleType.VarChar, 0, "BUSINESS_UNIT"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_STATUS", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_STATUS"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_TYPE", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_TYPE"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.VarChar, 0, "REGION"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_ID", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_ID"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_FNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_FNAME"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_LNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_LNAME"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_NAME"));
            this.oracleUpdateCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand1
            // 
            this.oracleDeleteCommand1.CommandText = "DELETE FROM CHK_REG_AGENTS WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleDeleteCommand1.Connection = this.oracleConnection1;
            this.oracleDeleteCommand1.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapter_Agents
            // 
            this.oracleDataAdapter_Agents.DeleteCommand = this.oracleDeleteCommand1;
            this.oracleDataAdapter_Agents.InsertCommand = this.oracleInsertCommand1;
            this.oracleDataAdapter_Agents.SelectCommand = this.oracleSelectCommand1;
            this.oracleDataAdapter_Agents.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CHK_REG_AGENTS")});
            this.oracleDataAdapter_Agents.UpdateCommand = this.oracleUpdateCommand1;
            // 
            // oracleSelectCommand2
            // 
            this.oracleSelectCommand2.CommandText = "SELECT BEGIN_CHECK_NO, END_CHECK_NO, ISSUE_DATE, ISSUED_BY, RECEIVED_BY, CHECKBOOK_STATUS, ISSUED_TO, AGENT_FNAME, AGENT_LNAME, AGENT_ID, COMPANY, SEQUENCE_NO, DATE_RETURNED, LAST_MOD_USER, LAST_MOD_DATE FROM CHK_REG_CHECKBOOK_ADMIN";
            this.oracleSelectCommand2.Connection = this.oracleConnection1;
            // 
            // oracleInsertCommand2
            // 
            this.oracleInsertCommand2.CommandText = "INSERT INTO CHK_REG_CHECKBOOK_ADMIN (BEGIN_CHECK_NO, END_CHECK_NO, ISSUE_DATE, ISSUED_BY, RECEIVED_BY, CHECKBOOK_STATUS, ISSUED_TO, AGENT_FNAME, AGENT_LNAME, AGENT_ID, COMPANY, SEQUENCE_NO, DATE_RETURNED, LAST_MOD_USER, LAST_MOD_DATE) VALUES (:BEGIN_CHECK_NO, :END_CHECK_NO, :ISSUE_DATE, :ISSUED_BY, :RECEIVED_BY, :CHECKBOOK_STATUS, :ISSUED_TO, :AGENT_FNAME, :AGENT_LNAME, :AGENT_ID, :COMPANY, :SEQUENCE_NO, :DATE_RETURNED, :LAST_MOD_USER, :LAST_MOD_DATE)";
            this.oracleInsertCommand2.Connection = this.oracleConnection1;
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("BEGIN_CHECK_NO", System.Data.OracleClient.OracleType.VarChar, 0, "BEGIN_CHECK_NO"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("END_CHECK_NO", System.Data.OracleClient.OracleType.VarChar, 0, "END_CHECK_NO"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUE_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "ISSUE_DATE"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUED_BY", System.Data.OracleClient.OracleType.VarChar, 0, "ISSUED_BY"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("RECEIVED_BY", System.Data.OracleClient.OracleType.VarChar, 0, "RECEIVED_BY"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("CHECKBOOK_STATUS", System.Data.OracleClient.OracleType.VarChar, 0, "CHECKBOOK_STATUS"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUED_TO", System.Data.OracleClient.OracleType.VarChar, 0, "ISSUED_TO"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_FNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_FNAME"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_LNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_LNAME"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_ID", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_ID"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMPANY", System.Data.OracleClient.OracleType.VarChar, 0, "COMPANY"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("DATE_RETURNED", System.Data.OracleClient.OracleType.DateTime, 0, "DATE_RETURNED"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleInsertCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            // 
            // oracleUpdateCommand2
            // 
            this.oracleUpdateCommand2.CommandText = "UPDATE CHK_REG_CHECKBOOK_ADMIN SET BEGIN_CHECK_NO = :BEGIN_CHECK_NO, END_CHECK_NO = :END_CHECK_NO, ISSUE_DATE = :ISSUE_DATE, ISSUED_BY = :ISSUED_BY, RECEIVED_BY = :RECEIVED_BY, CHECKBOOK_STATUS = :CHECKBOOK_STATUS, ISSUED_TO = :ISSUED_TO, AGENT_FNAME = :AGENT_FNAME, AGENT_LNAME = :AGENT_LNAME, AGENT_ID = :AGENT_ID, COMPANY = :COMPANY, SEQUENCE_NO = :SEQUENCE_NO, DATE_RETURNED = :DATE_RETURNED, LAST_MOD_USER = :LAST_MOD_USER, LAST_MOD_DATE = :LAST_MOD_DATE WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleUpdateCommand2.Connection = this.oracleConnection1;
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("BEGIN_CHECK_NO", System.Data.OracleClient.OracleType.VarChar, 0, "BEGIN_CHECK_NO"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("END_CHECK_NO", System.Data.OracleClient.OracleType.VarChar, 0, "END_CHECK_NO"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUE_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "ISSUE_DATE"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUED_BY", System.Data.OracleClient.OracleType.VarChar, 0, "ISSUED_BY"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("RECEIVED_BY", System.Data.OracleClient.OracleType.VarChar, 0, "RECEIVED_BY"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("CHECKBOOK_STATUS", System.Data.OracleClient.OracleType.VarChar, 0, "CHECKBOOK_STATUS"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("ISSUED_TO", System.Data.OracleClient.OracleType.VarChar, 0, "ISSUED_TO"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_FNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_FNAME"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_LNAME", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_LNAME"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("AGENT_ID", System.Data.OracleClient.OracleType.VarChar, 0, "AGENT_ID"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMPANY", System.Data.OracleClient.OracleType.VarChar, 0, "COMPANY"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("DATE_RETURNED", System.Data.OracleClient.OracleType.DateTime, 0, "DATE_RETURNED"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            this.oracleUpdateCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand2
            // 
            this.oracleDeleteCommand2.CommandText = "DELETE FROM CHK_REG_CHECKBOOK_ADMIN WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleDeleteCommand2.Connection = this.oracleConnection1;
            this.oracleDeleteCommand2.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapterCheckbooks
            // 
            this.oracleDataAdapterCheckbooks.DeleteCommand = this.oracleDeleteCommand2;
            this.oracleDataAdapterCheckbooks.InsertCommand = this.oracleInsertCommand2;
            this.oracleDataAdapterCheckbooks.SelectCommand = this.oracleSelectCommand2;
            this.oracleDataAdapterCheckbooks.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CHK_REG_CHECKBOOK_ADMIN")});
            this.oracleDataAdapterCheckbooks.UpdateCommand = this.oracleUpdateCommand2;
            // 
            // oracleSelectCommand3
            // 
            this.oracleSelectCommand3.CommandText = "SELECT KEYWORD_CATEGORY, KEYWORD, COMMENTS, LAST_MOD_USER, LAST_MOD_DATE, SEQUENCE_NO FROM CHK_REG_KEYWORDS";
            this.oracleSelectCommand3.Connection = this.oracleConnection1;
            // 
            // oracleInsertCommand3
            // 
            this.oracleInsertCommand3.CommandText = "INSERT INTO CHK_REG_KEYWORDS (KEYWORD_CATEGORY, KEYWORD, COMMENTS, LAST_MOD_USER, LAST_MOD_DATE, SEQUENCE_NO) VALUES (:KEYWORD_CATEGORY, :KEYWORD, :COMMENTS, :LAST_MOD_USER, :LAST_MOD_DATE, :SEQUENCE_NO)";
            this.oracleInsertCommand3.Connection = this.oracleConnection1;
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("KEYWORD_CATEGORY", System.Data.OracleClient.OracleType.VarChar, 0, "KEYWORD_CATEGORY"));
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("KEYWORD", System.Data.OracleClient.OracleType.VarChar, 0, "KEYWORD"));
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMMENTS", System.Data.OracleClient.OracleType.VarChar, 0, "COMMENTS"));
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            this.oracleInsertCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            // 
            // oracleUpdateCommand3
            // 
            this.oracleUpdateCommand3.CommandText = "UPDATE CHK_REG_KEYWORDS SET KEYWORD_CATEGORY = :KEYWORD_CATEGORY, KEYWORD = :KEYWORD, COMMENTS = :COMMENTS, LAST_MOD_USER = :LAST_MOD_USER, LAST_MOD_DATE = :LAST_MOD_DATE, SEQUENCE_NO = :SEQUENCE_NO WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleUpdateCommand3.Connection = this.oracleConnection1;
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("KEYWORD_CATEGORY", System.Data.OracleClient.OracleType.VarChar, 0, "KEYWORD_CATEGORY"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("KEYWORD", System.Data.OracleClient.OracleType.VarChar, 0, "KEYWORD"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMMENTS", System.Data.OracleClient.OracleType.VarChar, 0, "COMMENTS"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_USER", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_MOD_USER"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_MOD_DATE", System.Data.OracleClient.OracleType.DateTime, 0, "LAST_MOD_DATE"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, "SEQUENCE_NO"));
            this.oracleUpdateCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand3
            // 
            this.oracleDeleteCommand3.CommandText = "DELETE FROM CHK_REG_KEYWORDS WHERE SEQUENCE_NO = :Original_SEQUENCE_NO";
            this.oracleDeleteCommand3.Connection = this.oracleConnection1;
            this.oracleDeleteCommand3.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_SEQUENCE_NO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "SEQUENCE_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapterKeywords
            // 
            this.oracleDataAdapterKeywords.DeleteCommand = this.oracleDeleteCommand3;
            this.oracleDataAdapterKeywords.InsertCommand = this.oracleInsertCommand3;
            this.oracleDataAdapterKeywords.SelectCommand = this.oracleSelectCommand3;
            this.oracleDataAdapterKeywords.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CHK_REG_KEYWORDS")});
            this.oracleDataAdapterKeywords.UpdateCommand = this.oracleUpdateCommand3;
            // 
            // oracleSelectCommand5
            // 
            this.oracleSelectCommand5.CommandText = "SELECT EMP_NO, LAST_NAME, FIRST_NAME, EMAIL_ADDRESS, ACTIVE, MAP_AUTHORITY, USER_ID, COMMENTS FROM CHK_REG_APPROVERS";
            this.oracleSelectCommand5.Connection = this.oracleConnection1;
            // 
            // oracleInsertCommand4
            // 
            this.oracleInsertCommand4.CommandText = "INSERT INTO CHK_REG_APPROVERS (EMP_NO, LAST_NAME, FIRST_NAME, EMAIL_ADDRESS, ACTIVE, MAP_AUTHORITY, USER_ID, COMMENTS) VALUES (:EMP_NO, :LAST_NAME, :FIRST_NAME, :EMAIL_ADDRESS, :ACTIVE, :MAP_AUTHORITY, :USER_ID, :COMMENTS)";
            this.oracleInsertCommand4.Connection = this.oracleConnection1;
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("EMP_NO", System.Data.OracleClient.OracleType.VarChar, 0, "EMP_NO"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_NAME"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("FIRST_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "FIRST_NAME"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("EMAIL_ADDRESS", System.Data.OracleClient.OracleType.VarChar, 0, "EMAIL_ADDRESS"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("ACTIVE", System.Data.OracleClient.OracleType.Number, 0, "ACTIVE"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("MAP_AUTHORITY", System.Data.OracleClient.OracleType.Number, 0, "MAP_AUTHORITY"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("USER_ID", System.Data.OracleClient.OracleType.VarChar, 0, "USER_ID"));
            this.oracleInsertCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMMENTS", System.Data.OracleClient.OracleType.VarChar, 0, "COMMENTS"));
            // 
            // oracleUpdateCommand
            // 
            this.oracleUpdateCommand.CommandText = "UPDATE CHK_REG_APPROVERS SET EMP_NO = :EMP_NO, LAST_NAME = :LAST_NAME, FIRST_NAME = :FIRST_NAME, EMAIL_ADDRESS = :EMAIL_ADDRESS, ACTIVE = :ACTIVE, MAP_AUTHORITY = :MAP_AUTHORITY, USER_ID = :USER_ID, COMMENTS = :COMMENTS WHERE EMP_NO = :Original_EMP_NO";
            this.oracleUpdateCommand.Connection = this.oracleConnection1;
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("EMP_NO", System.Data.OracleClient.OracleType.VarChar, 0, "EMP_NO"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("LAST_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "LAST_NAME"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("FIRST_NAME", System.Data.OracleClient.OracleType.VarChar, 0, "FIRST_NAME"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("EMAIL_ADDRESS", System.Data.OracleClient.OracleType.VarChar, 0, "EMAIL_ADDRESS"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("ACTIVE", System.Data.OracleClient.OracleType.Number, 0, "ACTIVE"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("MAP_AUTHORITY", System.Data.OracleClient.OracleType.Number, 0, "MAP_AUTHORITY"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("USER_ID", System.Data.OracleClient.OracleType.VarChar, 0, "USER_ID"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("COMMENTS", System.Data.OracleClient.OracleType.VarChar, 0, "COMMENTS"));
            this.oracleUpdateCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_EMP_NO", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, "EMP_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand
            // 
            this.oracleDeleteCommand.CommandText = "DELETE FROM CHK_REG_APPROVERS WHERE EMP_NO = :Original_EMP_NO";
            this.oracleDeleteCommand.Connection = this.oracleConnection1;
            this.oracleDeleteCommand.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_EMP_NO", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, "EMP_NO", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapter_Approvers
            // 
            this.oracleDataAdapter_Approvers.DeleteCommand = this.oracleDeleteCommand;
            this.oracleDataAdapter_Approvers.InsertCommand = this.oracleInsertCommand4;
            this.oracleDataAdapter_Approvers.SelectCommand = this.oracleSelectCommand5;
            this.oracleDataAdapter_Approvers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CHK_REG_APPROVERS")});
            this.oracleDataAdapter_Approvers.UpdateCommand = this.oracleUpdateCommand;
            // 
            // oracleSelectCommand6
            // 
            this.oracleSelectCommand6.CommandText = "SELECT INVOICE_CREATED, SUPPLIER_CODE, SUPPLIER_NAME, CHECK_NO, GRAND_TOTAL, CHECK_DATE, REPORTABLE_1099, PROJECT_NO, MATL_CODE_COMBO_DISPLAY, CHECK_STATUS, APPROVED_BY, PAYMENT_FOR, ROUTE_ID FROM CHK_REG_APPLICATION_DATA WHERE CHECK_STATUS = 'Approved' AND INVOICE_CREATED = '0'";
            this.oracleSelectCommand6.Connection = this.oracleConnection1;
            // 
            // oracleUpdateCommand4
            // 
            this.oracleUpdateCommand4.CommandText = "UPDATE CHK_REG_APPLICATION_DATA SET INVOICE_CREATED = :INVOICE_CREATED WHERE ROUTE_ID = :Original_ROUTE_ID";
            this.oracleUpdateCommand4.Connection = this.oracleConnection1;
            this.oracleUpdateCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("INVOICE_CREATED", System.Data.OracleClient.OracleType.VarChar, 0, "INVOICE_CREATED"));
            this.oracleUpdateCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_ROUTE_ID", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "ROUTE_ID", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand4
            // 
            this.oracleDeleteCommand4.CommandText = "DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :Original_ROUTE_ID";
            this.oracleDeleteCommand4.Connection = this.oracleConnection1;
            this.oracleDeleteCommand4.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_ROUTE_ID", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "ROUTE_ID", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapterInvoices
            // 
            this.oracleDataAdapterInvoices.DeleteCommand = this.oracleDeleteCommand4;
            this.oracleDataAdapterInvoices.SelectCommand = this.oracleSelectCommand6;
            this.oracleDataAdapterInvoices.UpdateCommand = this.oracleUpdateCommand4;
            // 
            // oracleSelectCommand4
            // 
            this.oracleSelectCommand4.CommandText = "SELECT ADDRESS_EXISTS, SUPPLIER_CODE, SUPPLIER_NAME, TAX_ID, SUPPLIER_ADDRESS, SUPPLIER_CITY, SUPPLIER_STATE, SUPPLIER_ZIP_CODE, ROUTE_ID FROM CHK_REG_APPLICATION_DATA WHERE ADDRESS_EXISTS = '0' AND VENDOR_EXISTS = '1'";
            this.oracleSelectCommand4.Connection = this.oracleConnection1;
            // 
            // oracleUpdateCommand5
            // 
            this.oracleUpdateCommand5.CommandText = "UPDATE CHK_REG_APPLICATION_DATA SET ADDRESS_EXISTS = :ADDRESS_EXISTS WHERE ROUTE_ID = :Original_ROUTE_ID";
            this.oracleUpdateCommand5.Connection = this.oracleConnection1;
            this.oracleUpdateCommand5.Parameters.Add(new System.Data.OracleClient.OracleParameter("ADDRESS_EXISTS", System.Data.OracleClient.OracleType.VarChar, 0, "ADDRESS_EXISTS"));
            this.oracleUpdateCommand5.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_ROUTE_ID", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "ROUTE_ID", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDeleteCommand5
            // 
            this.oracleDeleteCommand5.CommandText = "DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :Original_ROUTE_ID";
            this.oracleDeleteCommand5.Connection = this.oracleConnection1;
            this.oracleDeleteCommand5.Parameters.Add(new System.Data.OracleClient.OracleParameter("Original_ROUTE_ID", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, "ROUTE_ID", System.Data.DataRowVersion.Original, false, null));
            // 
            // oracleDataAdapter_Addresses
            // 
            this.oracleDataAdapter_Addresses.DeleteCommand = this.oracleDeleteCommand5;
            this.oracleDataAdapter_Addresses.SelectCommand = this.oracleSelectCommand4;
            this.oracleDataAdapter_Addresses.UpdateCommand = this.oracleUpdateCommand5;
            // 
            // dataSet_AP
            // 
            this.dataSet_AP.DataSetName = "ELTEREL";
            // 
            // cHKREGAPPLICATIONDATABindingSource
            // 
            this.cHKREGAPPLICATIONDATABindingSource.DataMember = "CHK_REG_APPLICATION_DATA";
            this.cHKREGAPPLICATIONDATABindingSource.DataSource = this.dataSet_AP;
            this.cHKREGAPPLICATIONDATABindingSource.CurrentChanged += new System.EventHandler(this.cHKREGAPPLICATIONDATABindingSource_CurrentChanged);
            // 
            // dataSet_Vendors
            // 
            this.dataSet_Vendors.DataSetName = "dataSet_Vendors";
            // 
            // cHKREGVENDORSBindingSource
            // 
            this.cHKREGVENDORSBindingSource.DataMember = "CHK_REG_VENDORS";
            this.cHKREGVENDORSBindingSource.DataSource = this.dataSet_Vendors;
            // 
            // dataSet_NewVendors
            // 
            this.dataSet_NewVendors.DataSetName = "ELTEREL";
            // 
            // cHKREGAPPLICATIONDATABindingSource_Newvendors
            // 
            this.cHKREGAPPLICATIONDATABindingSource_Newvendors.DataMember = "CHK_REG_APPLICATION_DATA";
            this.cHKREGAPPLICATIONDATABindingSource_Newvendors.DataSource = this.dataSet_NewVendors;
            this.cHKREGAPPLICATIONDATABindingSource_Newvendors.CurrentChanged += new System.EventHandler(this.cHKREGAPPLICATIONDATABindingSource_Newvendors_CurrentChanged);
            // 
            // formCheckReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 742);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formCheckReg";
            this.Text = "Check Register";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCheckReg_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formCheckReg_FormClosed);
            this.Load += new System.EventHandler(this.formCheckReg_Load);
            this.Shown += new System.EventHandler(this.formCheckReg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_AP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Vendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_NewVendors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
