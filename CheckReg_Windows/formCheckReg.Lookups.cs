/*
 * Looks up projects, work orders and vendors in Oracle views and copies the chosen values into the
 * form's check register record. The form also handles start-tab settings, record navigation and
 * binding cleanup. Each search runs a parameterized LIKE query into the shared "SearchResults"
 * table of _dataSet. A single hit is written to row 0 of "CHK_REG_APPLICATION_DATA" between paired
 * ResetBindings calls. Several hits either resolve to an exact match or appear in a list box whose
 * SelectedIndexChanged handler later writes the picked row. The start tab comes from an INI file,
 * and an unrecognized value flags first use so the settings form opens when the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using Syncfusion.Windows.Forms.Grid;

using System.DirectoryServices;

namespace CheckReg_Windows
{
	public partial class formCheckReg : System.Windows.Forms.Form
	{

		#region "Functions"
		/// <summary>
		/// Removes the data bindings from each bound text box, date picker, dropdown and combo box,
		/// then calls RefreshHistory. WinForms rejects a second binding to the same property of a
		/// control, so running this before binding the controls again avoids that error. A control
		/// bound elsewhere needs a matching line here.
		/// </summary>
		private void ClearBindings()
		{
			textBoxOtherDesc.DataBindings.Clear();

			// 1099 stuff
			textBox1099LeaseRent.DataBindings.Clear();
			textBox1099MiscOther.DataBindings.Clear();
			// end of 1099 stuff

			textBoxAmount.DataBindings.Clear();
			textBoxAuthBy.DataBindings.Clear();
			textBoxCheckNum.DataBindings.Clear();
			textBoxCounty.DataBindings.Clear();
			textBoxDeedRef.DataBindings.Clear();
			textBoxDocsPending.DataBindings.Clear();
			textBoxGLCode.DataBindings.Clear();
			textBoxNotes.DataBindings.Clear();
			textBoxOriginator.DataBindings.Clear();
			textBoxPage.DataBindings.Clear();
			textBoxPaymentFor.DataBindings.Clear();
			textBoxPaymentType.DataBindings.Clear();
			textBoxPipeLine.DataBindings.Clear();
			textBoxProjectID.DataBindings.Clear();
			textBoxProjectName.DataBindings.Clear();
			textBoxQuarter.DataBindings.Clear();
			textBoxRangeSurvey.DataBindings.Clear();
			textBoxRouteID.DataBindings.Clear();
			textBoxROWDocType.DataBindings.Clear();
			textBoxROWPayments.DataBindings.Clear();
			textBoxROWTractLease.DataBindings.Clear();
			textBoxSection.DataBindings.Clear();
			textBoxTaxID.DataBindings.Clear();
			textBoxTownship.DataBindings.Clear();
			textBoxVendorName.DataBindings.Clear();
			textBoxVendorNum.DataBindings.Clear();
			textBoxVolume.DataBindings.Clear();
			textBoxWO_Desc.DataBindings.Clear();
			textBoxWorkOrderNum.DataBindings.Clear();
			textBoxOwnerTenant_OtherDesc.DataBindings.Clear();
			textBoxState.DataBindings.Clear();

			//Date controls
			dateTimePickerAdvCheckDate.DataBindings.Clear();
			dateTimePickerAdvDocsDate.DataBindings.Clear();

			//dropdowns
			dropDownListPayMethod.DataBindings.Clear();
			dropDownListCheckStat.DataBindings.Clear();

			// only on income tab
			dropDownListOwnerTenant.DataBindings.Clear();

			// 'payment type' and 'tax type' comboboxes
			dropDownListCheckAuthType.DataBindings.Clear();
			dropDownListCheckStat.DataBindings.Clear();

			// company dropdowns
			comboBoxCompany.DataBindings.Clear();
			dropDownListTaxStatus.DataBindings.Clear();

			RefreshHistory();
		}

		#endregion

		
		/// <summary>
		/// Reads the "start_tab" key of the "user_settings" section from the INI file at
		/// CommonProperties.IniPath and passes it to SetStartTab. Any text other than the five
		/// known names sets bIs1stUse. That flag only opens the settings form if this runs before
		/// the Shown event.
		/// </summary>
		private void SetUserSettings()
		{	
			INI ini = new INI(CommonProperties.IniPath);

			SetStartTab(ini.IniReadValue("user_settings", "start_tab"));
		}

		/// <summary>
		/// Maps the saved tab name to a tab index: "search" 0, "remittance" 1, "admin" 2, "reports"
		/// 3, "approve" 4. The switch is case sensitive, so "Search" or an empty string falls to
		/// the default. The default selects tab 0 and sets bIs1stUse, so formCheckReg_Shown opens
		/// the settings form.
		/// </summary>
		private void SetStartTab(string sStartTab)
		{
			switch(sStartTab)
			{
				case "search":
					tabControlMain.SelectedIndex = 0;
					break;
				case "remittance":
					tabControlMain.SelectedIndex = 1;
					break;
				case "admin":
					tabControlMain.SelectedIndex = 2;
					break;
				case "reports":
					tabControlMain.SelectedIndex = 3;
					break;
				case "approve":
					tabControlMain.SelectedIndex = 4;
					break;
				default:
					bIs1stUse = true;
					tabControlMain.SelectedIndex = 0;
					break;
			}
			
		}

		/// <summary>
		/// Integer overload of the same mapping. Indexes 0 to 4 select that tab unchanged. Any
		/// other value, for example -1 or 5, selects tab 0 and sets bIs1stUse.
		/// </summary>
		private void SetStartTab(int iTab)
		{
			switch(iTab)
			{
				case 0:
					tabControlMain.SelectedIndex = 0;
					break;
				case 1:
					tabControlMain.SelectedIndex = 1;
					break;
				case 2:
					tabControlMain.SelectedIndex = 2;
					break;
				case 3:
					tabControlMain.SelectedIndex = 3;
					break;
				case 4:
					tabControlMain.SelectedIndex = 4;
					break;
				default:
					bIs1stUse = true;
					tabControlMain.SelectedIndex = 0;
					break;
			}

		}

		/// <summary>
		/// Runs when the form is first displayed. If a start-tab lookup fell through to its default
		/// branch, the user is sent to the settings form to pick a default tab.
		/// </summary>
		private void formCheckReg_Shown(object sender, EventArgs e)
		{
			if (bIs1stUse)
			{
				ShowSettingsForm();
			}
		}

		/// <summary>
		/// Opens the settings form without blocking and subscribes GetDefaultTab to its
		/// SendDefaultTab event, so the main form switches tab when that form raises the event.
		/// Each call creates a new settings form with its own subscription.
		/// </summary>
		private void ShowSettingsForm()
		{
			FormUserSettings formUserSettings = new FormUserSettings();
			formUserSettings.SendDefaultTab += new EventHandler(GetDefaultTab);
			formUserSettings.Show();
		}

		/// <summary>
		/// The settings form passes the chosen tab index as the sender rather than in the event
		/// arguments. The cast throws if the sender is anything but a boxed int.
		/// </summary>
		private void GetDefaultTab(object sender, EventArgs e)
		{
			tabControlMain.SelectedIndex = (int)sender;
		}

		private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowSettingsForm();
		}

		private void toolStripButtonPrev_Click(object sender, EventArgs e)
		{
			// Moves the binding manager for "CHK_REG_APPLICATION_DATA" one record back, so each
			// control bound to that table shows the previous row. The manager keeps the position
			// inside the existing rows, so on the first row it stays put.
			BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].Position--;
		}

		private void toolStripButtonNext_Click(object sender, EventArgs e)
		{
			// Moves one record forward in the same way; on the last row the position does not
			// change.
			BindingContext[_dataSet, "CHK_REG_APPLICATION_DATA"].Position++;
		}

		#region WO and Project Searches

		//sets WO controls' Enabled bool based on value of bDisable (true means disable, false enabled)
		private void DisableWOControls(bool bDisable)
		{
			// Enabling restores the white background. Disabling greys both text boxes and turns
			// off the search button, so no work-order lookup can start from the button.
			if (bDisable == false)
			{
				textBoxWorkOrderNum.Enabled = true;
				textBoxWorkOrderNum.BackColor = Color.White;
				textBoxWO_Desc.Enabled = true;
				textBoxWO_Desc.BackColor = Color.White;
				buttonSearchWO.Enabled = true;
			}
			else if (bDisable)
			{
				textBoxWorkOrderNum.Enabled = false;
				textBoxWorkOrderNum.BackColor = Color.Gray;
				textBoxWO_Desc.Enabled = false;
				textBoxWO_Desc.BackColor = Color.Gray;
				buttonSearchWO.Enabled = false;
			}
		}

		//sets project controls' Enabled bool based on value of bDisable (true means disable, false enabled)
		private void DisableProjectControls(bool bDisable)
		{
			// Same pattern as DisableWOControls, applied to the project fields.
			// textBoxWorkOrderNum_Leave calls this with true whenever either work-order field has
			// text.
			if (bDisable == false)
			{
				textBoxProjectID.Enabled = true;
				textBoxProjectID.BackColor = Color.White;
				textBoxProjectName.Enabled = true;
				textBoxProjectName.BackColor = Color.White;
				buttonProjSearch.Enabled = true;
			}
			else if (bDisable)
			{
				textBoxProjectID.Enabled = false;
				textBoxProjectID.BackColor = Color.Gray;
				textBoxProjectName.Enabled = false;
				textBoxProjectName.BackColor = Color.Gray;
				buttonProjSearch.Enabled = false;
			}
		}

		//handles project search by AFE number or project name
		protected void ProjectSearch(string sFilter)
		{
			try
			{
				int iRows = 0;
				string sSearch = "";
				string sSQL ="";
				string sValue = "";

				_db = new Database();
			
				// Only "num" and "name" build a query; any other filter leaves sSearch empty and
				// nothing is queried. "num" is a prefix match on the upper-cased ID, so " ab12 "
				// becomes "AB12%". "name" is a contains match such as "%PIPE%", limited to
				// projects whose status is READY.
				switch(sFilter)
				{	
					case "num":
						sSearch = textBoxProjectID.Text;
						sSQL = "SELECT DISTINCT PROJ_NO, PROJ_NAME, MATL_CODE_COMBO_DISPLAY " +
							   "FROM SYBEVIO_VW_EMPAC_PROJECTS " +
							   "WHERE PROJ_NO LIKE :search";
						sValue = textBoxProjectID.Text.ToUpper().Trim() + "%";
						break;
					case "name":
						sSearch = textBoxProjectName.Text;
						sSQL = "SELECT DISTINCT PROJ_NO, PROJ_NAME, MATL_CODE_COMBO_DISPLAY " +
							   "FROM SYBEVIO_VW_EMPAC_PROJECTS " +
							   "WHERE PROJ_NAME LIKE :search AND PROJ_STATUS = 'READY'";
						sValue = "%" + textBoxProjectName.Text.ToUpper().Trim() + "%";
						break;
				}
				// The check uses the untrimmed box text, so a box holding only spaces still runs a
				// query; for "num" its pattern is just "%".
				if (sSearch != "")
				{
					using (OracleConnection oracleConnection = new OracleConnection(Database.ConnectionString))
					using (OracleDataAdapter dataAdapter = new OracleDataAdapter(sSQL, oracleConnection))
					{
						dataAdapter.SelectCommand.Parameters.AddWithValue("search", sValue);
				
						// Fill adds rows to an existing table, so the previous search's rows are
						// cleared first. Otherwise old hits would remain in the table the list box
						// shows, and list indexes would not line up with the new results.
						if (_dataSet.Tables.Contains("SearchResults"))
						{
							_dataSet.Tables["SearchResults"].Clear();
						}
						iRows = dataAdapter.Fill(_dataSet, "SearchResults");
						if(iRows > 0)
						{
							// With exactly one hit, the values go straight into row 0 of the
							// record table rather than into the text boxes. Keep these writes
							// between ResetBindings(true, "project") and ResetBindings(false,
							// "project").
							if(iRows == 1)
							{
								DataRow dRow = _dataSet.Tables["SearchResults"].Rows[0];
								ResetBindings(true, "project");
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NO"] = dRow["proj_no"].ToString();
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NAME"] = dRow["proj_name"].ToString();
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
								ResetBindings(false, "project");
							}
							else if(iRows > 1)
							{
								try
								{
									// With several hits, the typed text is compared exactly
									// against the results through DataTable.Select, with quotes
									// doubled by RemoveIllegalChars. Unless CaseSensitive is set
									// on the data set, this comparison ignores case, so typing
									// "ab12" picks out "AB12" even when "AB120" was also returned.
									// One exact match fills the text boxes; anything else shows
									// the whole result list.
									switch (sFilter)
									{
										case "name":
											if(_dataSet.Tables["SearchResults"].Select("PROJ_NAME = '" + RemoveIllegalChars(textBoxProjectName.Text).Trim() + "'").Length == 1) // filter for exact match
											{
												DataRow dRow = _dataSet.Tables["SearchResults"].Select("PROJ_NAME = '" + RemoveIllegalChars(textBoxProjectName.Text).Trim() + "'")[0];
												textBoxProjectID.Text = dRow["proj_no"].ToString();
												textBoxProjectName.Text = dRow["proj_name"].ToString();
												textBoxGLCode.Text = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
											}
											else
											{
												// List box positions match the rows of
												// "SearchResults";
												// listBoxProjects_SelectedIndexChanged relies on
												// this when the user picks an entry.
												listBoxProjects.DataSource = _dataSet.Tables["SearchResults"];
												listBoxProjects.DisplayMember = "proj_no";
												listBoxProjects.Visible = true;
											}
											break;
										case "num":
											if(_dataSet.Tables["SearchResults"].Select("PROJ_NO = '" + RemoveIllegalChars(textBoxProjectID.Text).Trim() + "'").Length == 1) // filter for exact match
											{
												DataRow dRow = _dataSet.Tables["SearchResults"].Select("PROJ_NO = '" + RemoveIllegalChars(textBoxProjectID.Text).Trim() + "'")[0];
												textBoxProjectID.Text = dRow["proj_no"].ToString();
												textBoxProjectName.Text = dRow["proj_name"].ToString();
												textBoxGLCode.Text = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
											}
											else
											{
												listBoxProjects.DataSource = _dataSet.Tables["SearchResults"];
												listBoxProjects.DisplayMember = "proj_no";
												listBoxProjects.Visible = true;
											}
											break;
									}
								}
								catch (Exception ex)
								{
									MessageBox.Show(ex.Message);
								}
							}
							// Any hit, whether resolved or left in the list, disables the
							// work-order fields.
							DisableWOControls(true);
						}
						else
						{
							// With no hits, the record and the text boxes are left as they were.
							MessageBox.Show("No projects with a proj_no like " + textBoxProjectID.Text + " was found.");
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Connection and query errors end the search here with a message and a log entry.
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}

		//handles work order search by work order number or description
		protected virtual void WorkOrderSearch(string sFilter)
		{
			try
			{
				int iRows = 0;
				string sSearch = "";
				string sSQL = "";
				string sValue = "";
		
				// Unlike the project search, both filters here are prefix matches and the text is
				// not upper-cased, so "WO5" becomes "WO5%". Only work orders with status ID 207 or
				// 208 are returned.
				switch(sFilter)
				{	
					case "num":
						sSearch = textBoxWorkOrderNum.Text;
						sSQL = "SELECT DISTINCT WORK_ORDER_NO, WO_DESC, MATL_CODE_COMBO_DISPLAY FROM EWM_WORK_ORDERS " +
							   "WHERE WORK_ORDER_NO LIKE :search " +
							   "AND (WO_STATUS_ID = '208' OR WO_STATUS_ID = '207')"; 
						sValue = textBoxWorkOrderNum.Text.Trim() + "%";
						break;
					case "desc":
						sSearch = textBoxWO_Desc.Text;
						sSQL = "SELECT DISTINCT WORK_ORDER_NO, WO_DESC, MATL_CODE_COMBO_DISPLAY FROM EWM_WORK_ORDERS " +
							   "WHERE WO_DESC LIKE :search " +
							   "AND (WO_STATUS_ID = '208' OR WO_STATUS_ID = '207')"; 
						sValue = textBoxWO_Desc.Text.Trim() + "%";
						break;
				}
				// When the chosen box is empty nothing is queried. That is why
				// textBoxWorkOrderNum_Leave can call this on every exit from the box.
				if (sSearch != "")
				{
					using (OracleConnection oracleConnection = new OracleConnection(Database.ConnectionString))
					using (OracleDataAdapter dataAdapter = new OracleDataAdapter(sSQL, oracleConnection))
					{
						dataAdapter.SelectCommand.Parameters.AddWithValue("search", sValue);
					
						if (_dataSet.Tables.Contains("SearchResults"))
						{
							_dataSet.Tables["SearchResults"].Clear();
						}
						iRows = dataAdapter.Fill(_dataSet, "SearchResults");
						if(iRows > 0)
						{
							if(iRows == 1)
							{
								DataRow dRow = _dataSet.Tables["SearchResults"].Rows[0];
								ResetBindings(true, "wo");
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WORK_ORDER_NO"] = dRow["work_order_no"].ToString();
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WO_DESC"] = dRow["wo_desc"].ToString();
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
								ResetBindings(false, "wo");
								// The GL code now in the text box is stored in
								// CommonProperties.GLCode. Of the three lookups, only this one-hit
								// work-order path does so.
								CommonProperties.GLCode = textBoxGLCode.Text; // added for validation

							}
							else if(iRows > 1)
							{
								switch (sFilter)
								{
									case "desc":
										// An exact match among several hits fills only the number
										// and description boxes; the GL code box is not set on
										// this path.
										if(_dataSet.Tables["SearchResults"].Select("WO_DESC = '" + RemoveIllegalChars(textBoxWO_Desc.Text).Trim() + "'").Length == 1)
										{
											DataRow dRow = _dataSet.Tables["SearchResults"].Select("WO_DESC = '" + RemoveIllegalChars(textBoxWO_Desc.Text).Trim() + "'")[0];
											textBoxWorkOrderNum.Text = dRow["work_order_no"].ToString();
											textBoxWO_Desc.Text = dRow["WO_DESC"].ToString();
										}
										else
										{
											listBoxWONum.DataSource = _dataSet.Tables["SearchResults"];
											listBoxWONum.DisplayMember = "WORK_ORDER_NO";
											listBoxWONum.Visible = true;
										}
										break;
									case "num":
										if(_dataSet.Tables["SearchResults"].Select("WORK_ORDER_NO = '" + RemoveIllegalChars(textBoxWorkOrderNum.Text).Trim() + "'").Length == 1)
										{
											DataRow dRow = _dataSet.Tables["SearchResults"].Select("WORK_ORDER_NO = '" + RemoveIllegalChars(textBoxWorkOrderNum.Text).Trim() + "'")[0];
											textBoxWorkOrderNum.Text = dRow["WORK_ORDER_NO"].ToString();
											textBoxWO_Desc.Text = dRow["WO_DESC"].ToString();
										}
										
										else
										{
											listBoxWONum.DataSource = _dataSet.Tables["SearchResults"];
											listBoxWONum.DisplayMember = "WORK_ORDER_NO";
											listBoxWONum.Visible = true;
										}
										break;
								}
							}
						}
						else
						{
							MessageBox.Show("No work orders with a work order number like " + textBoxWorkOrderNum.Text + " was found.");
						}
					}
				}
				
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}

		//handles vendor search by vendor number or name
		protected virtual void VendorSearch(string sFilter)
		{
			textBoxVendorNum.AppendText("");
			int iRows = 0;
			string sSearch = "";
			string sSQL = "";
			string sValue = "";
			try
			{
				// Both filters are contains matches with no upper-casing. For example, vendor
				// number "123" becomes "%123%" and can also hit "41230". The query returns every
				// column of the vendor view.
				switch(sFilter)
				{	
					case "num":
						sSearch = textBoxVendorNum.Text;
						sSQL = "SELECT DISTINCT * FROM EMPAC_VW_VENDORS " +
							   "WHERE SUPPLIER_CODE LIKE :search";
						sValue = "%" + textBoxVendorNum.Text.Trim() + "%";
						break;
					case "name":
						sSearch = textBoxVendorName.Text;
						sSQL = "SELECT DISTINCT * FROM EMPAC_VW_VENDORS " +
							   "WHERE SUPPLIER_NAME LIKE :search";
						sValue = "%" + textBoxVendorName.Text.Trim() + "%";
						break;
				}
				if (sSearch != "")
				{
					DataRow dRow;
					DialogResult selectedOption;

					using (OracleConnection oracleConnection = new OracleConnection(Database.ConnectionString))
					using (OracleDataAdapter dataAdapter = new OracleDataAdapter(sSQL, oracleConnection))
					{
						dataAdapter.SelectCommand.Parameters.AddWithValue("search", sValue);
									
						if (_dataSet.Tables.Contains("SearchResults"))
						{
							_dataSet.Tables["SearchResults"].Clear();
						}
						iRows = dataAdapter.Fill(_dataSet, "SearchResults");
						if(iRows > 0)
						{
							// One hit puts name and code into row 0 of the record table between
							// the ResetBindings calls. GetSupplierInfo then fills the location
							// fields, and StringOps.CheckTaxIDs derives the tax ID box from the
							// supplier code.
							if(iRows == 1)
							{
								dRow =_dataSet.Tables["SearchResults"].Rows[0];
								ResetBindings(true, "vendor");
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_NAME"] = dRow["supplier_name"].ToString();
								_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["SUPPLIER_CODE"] = dRow["supplier_code"].ToString();
								ResetBindings(false, "vendor");

								// added for City State Zip
								GetSupplierInfo(textBoxVendorNum.Text);
								textBoxTaxID.Text = StringOps.CheckTaxIDs(_dataSet.Tables["SearchResults"].Rows[0]["supplier_code"].ToString());
							}
							else if(iRows > 1)
							{
								switch (sFilter)
								{
									case "name":
										if(_dataSet.Tables["SearchResults"].Select("SUPPLIER_NAME = '" + RemoveIllegalChars(textBoxVendorName.Text).Trim() + "'").Length == 1) // filter for exact match
										{
											dRow = _dataSet.Tables["SearchResults"].Select("supplier_name = '" + RemoveIllegalChars(textBoxVendorName.Text).Trim() + "'")[0];
											textBoxVendorNum.Text = dRow["supplier_code"].ToString();
											textBoxVendorName.Text = dRow["supplier_name"].ToString();

											// added for City State Zip
											GetSupplierInfo(textBoxVendorNum.Text);
											textBoxTaxID.Text = StringOps.CheckTaxIDs(dRow["supplier_code"].ToString());
										}
										else
										{
                                            // _bSelectingVendor decides what a name search does
                                            // when it has several hits and none matches exactly.
                                            // When false, the list is shown. When true, the first
                                            // result is taken directly, its name passed through
                                            // Database.HandleAmpersands, and the flag cleared so
                                            // the next search shows the list again.
                                            if(!_bSelectingVendor)    
                                            {
                                                listBoxVendorName.DataSource = _dataSet.Tables["SearchResults"];
                                                listBoxVendorName.DisplayMember = "supplier_name";
                                                listBoxVendorName.Visible = true;
                                            }
                                            else
                                            {   
                                                textBoxVendorNum.Text = _dataSet.Tables["SearchResults"].Rows[0]["supplier_code"].ToString();
                                                textBoxVendorName.Text = Database.HandleAmpersands(_dataSet.Tables["SearchResults"].Rows[0]["supplier_name"].ToString());
                                                // added for City State Zip
                                                GetSupplierInfo(textBoxVendorNum.Text);
                                                textBoxTaxID.Text = StringOps.CheckTaxIDs(_dataSet.Tables["SearchResults"].Rows[0]["supplier_code"].ToString());
                                                _bSelectingVendor = false;
                                            }
										}
										break;
									case "num":
										// Vendor numbers get the same exact-match check as names,
										// but this branch has no _bSelectingVendor shortcut.
										if(_dataSet.Tables["SearchResults"].Select("supplier_code = '" + RemoveIllegalChars(textBoxVendorNum.Text).Trim() + "'").Length == 1) // filter for exact match
                                        {
                                            dRow = _dataSet.Tables["SearchResults"].Select("supplier_code = '" + RemoveIllegalChars(textBoxVendorNum.Text).Trim() + "'")[0];
											textBoxVendorNum.Text = dRow["supplier_code"].ToString();
											textBoxVendorName.Text = dRow["supplier_name"].ToString();
										
											// added for City State Zip
											GetSupplierInfo(textBoxVendorNum.Text);
											textBoxTaxID.Text = StringOps.CheckTaxIDs(dRow["supplier_code"].ToString());
										}
										else
										{
											listBoxVendorID.DataSource = _dataSet.Tables["SearchResults"];
											listBoxVendorID.DisplayMember = "supplier_code";
											listBoxVendorID.Visible = true;
										}
										break;
								}
							}
						}
						else
						{
							// With no hits the user may choose to create a new vendor. Answering
							// Yes checks checkBoxNewVendor, and the vendor Leave and Enter
							// handlers stop running searches while it is checked.
							switch(sFilter)
							{
								case "num":
									selectedOption = MessageBox.Show("No vendors with a supplier_code like " + textBoxVendorNum.Text + " was found. Would you like to create a new vendor", "Vendor not found.", MessageBoxButtons.YesNo);
									if (selectedOption == DialogResult.Yes)
									{
										checkBoxNewVendor.Checked = true;
									}
									break;
								case "name":
									selectedOption = MessageBox.Show("No vendors with a a name like " + textBoxVendorName.Text + " was found. Would you like to create a new vendor", "Vendor not found.", MessageBoxButtons.YesNo);
									if (selectedOption == DialogResult.Yes)
									{
										checkBoxNewVendor.Checked = true;
									}
									break;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}

		/// <summary>
		/// Fills the address, city, state and zip boxes from the vendor view. It finds the record
		/// row whose ROUTE_ID equals CommonProperties.Route_ID, inserted unquoted into the filter,
		/// and queries by that row's SUPPLIER_CODE. The supplier code therefore has to be in the
		/// record before the call. Unlike the searches, it reuses the form's sSQL,
		/// _dataAdapterOther and oracleConnection1 fields. If no record row or vendor matches, the
		/// boxes keep their old text.
		/// </summary>
		private void GetSupplierInfo(string ID)
		{
			DataRow[] dataRowColl = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Select("ROUTE_ID = " + CommonProperties.Route_ID);
            if(dataRowColl.Length>0)
            {
			    DataRow dataRow = dataRowColl[0];
				
			    sSQL = "SELECT DISTINCT * FROM EMPAC_VW_VENDORS where SUPPLIER_CODE = :supplierCode";
			    _dataAdapterOther = new OracleDataAdapter(sSQL, oracleConnection1);
			    _dataAdapterOther.SelectCommand.Parameters.AddWithValue("supplierCode", dataRow["SUPPLIER_CODE"].ToString());
			    // Clearing before Fill keeps the previous vendor's row from being read as Rows[0].
			    if(_dataSet.Tables.Contains("EMPAC_VW_VENDORS"))
			    { _dataSet.Tables["EMPAC_VW_VENDORS"].Clear(); }
			    _dataAdapterOther.Fill(_dataSet, "EMPAC_VW_VENDORS");
			    if(_dataSet.Tables["EMPAC_VW_VENDORS"].Rows.Count > 0)
			    {
				    DataRow drVendor = _dataSet.Tables["EMPAC_VW_VENDORS"].Rows[0];
				    textBoxSupplierCity.Text = drVendor["SUPPLIER_CITY"].ToString();
				    textBoxSuppZip.Text = drVendor["SUPPLIER_ZIP"].ToString();
				    textBoxAddress.Text = drVendor["SUPPLIER_ADDRESS"].ToString();
				    textBoxState.Text = drVendor["SUPPLIER_STATE"].ToString();
			    }
            }
		}

		//escapes quotes for use in DataTable filter expressions
		private string RemoveIllegalChars(string value)
		{
			// Example: "O'Brien" becomes "O''Brien", which inside the quoted filter literal
			// matches the stored name "O'Brien".
			if(value.Contains("'"))
			{
				value = value.Replace("'", "''");
			}

			return value;
		}

		private void buttonProjSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// More than two characters means at least three: "AB" is refused and "AB1" runs a
				// prefix search. CommonProperties.IsSearching is set before the search and is not
				// reset here.
				if(textBoxProjectID.Text.Length > 2)
				{
					CommonProperties.IsSearching = true;
					ProjectSearch("num");
				}
				else
				{
					MessageBox.Show("The AFE search requires at least 3 characters.");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);

			}
		}

		private void textBoxProjectID_Leave(object sender, EventArgs e)
		{
			try
			{
				//clear out any old data
				if(textBoxProjectID.Text == "")
				{
					textBoxProjectName.Text = "";
					textBoxGLCode.Text = "";
				}	
				
				// Text in either project field locks out the work-order fields. With both empty,
				// the work-order fields are unlocked again and the GL code is cleared.
				if(textBoxProjectID.Text != "" || textBoxProjectName.Text != "")
				{
					DisableWOControls(true);
				}
				else
				{
					textBoxGLCode.Text = "";
					DisableWOControls(false);
				}

				// Same three-character minimum as the search button. An empty box skips both the
				// search and the message, so tabbing through an empty field is silent. The catch
				// block also resets the wait cursor so a failure does not leave it showing.
				if(textBoxProjectID.Text.Length > 2)
				{
					this.Cursor = Cursors.WaitCursor;
					ProjectSearch("num");
					this.Cursor = Cursors.Arrow;
				}
				else if (textBoxProjectID.Text.Length > 0)
				{
					MessageBox.Show("The AFE search requires at least 3 characters.");
				}
			}
			catch (Exception ex)
			{
				if (this.Cursor == Cursors.WaitCursor){this.Cursor = Cursors.Arrow;}
				MessageBox.Show(ex.Message);
				ErrorHandler.LogError(ex);
			}
		}

        private void listBoxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // GetBeenClicked(0) is the project slot of the click flag. The handler only acts when
            // that flag is set and an item is selected, and it clears the flag afterwards, so
            // further index changes do nothing until the flag is set again. SelectedIndex serves
            // as a row index into "SearchResults" because the list box is bound to that table.
            if (CommonProperties.GetBeenClicked(0) && listBoxProjects.SelectedIndex > -1)
            {
                #region Set Values Based on Selection

                DataRow dRow = _dataSet.Tables["SearchResults"].Rows[listBoxProjects.SelectedIndex];

                ResetBindings(true, "project");
                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NO"] = dRow["proj_no"].ToString();
                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["PROJECT_NAME"] = dRow["proj_name"].ToString();
                _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
                ResetBindings(false, "project");
                #endregion

                CommonProperties.SetBeenClicked(0, false);
                listBoxProjects.Visible = false;
            }
        }
		
		/// <summary>
		/// Searches on every exit, even from an empty box, because WorkOrderSearch skips the query
		/// when the number is empty. Emptying the number also clears the description and GL code.
		/// Project fields are locked whenever either work-order field has text.
		/// </summary>
		private void textBoxWorkOrderNum_Leave(object sender, EventArgs e)
		{
			//clear out any old data
			if(textBoxWorkOrderNum.Text == "")
			{
				textBoxWO_Desc.Text = "";
				textBoxGLCode.Text = "";
			}	
							
			if(textBoxWO_Desc.Text != "" || textBoxWorkOrderNum.Text != "")
			{
				DisableProjectControls(true);
			}
			else
			{
				DisableProjectControls(false);
			}

			this.Cursor = Cursors.WaitCursor;
			WorkOrderSearch("num");
			this.Cursor = Cursors.Arrow;
		}
		
		private void buttonSearchWO_Click(object sender, EventArgs e)
		{
			// Unlike the project button there is no minimum length. IsSearching is set before the
			// number search runs.
			CommonProperties.IsSearching = true;
			this.Cursor = Cursors.WaitCursor;
			WorkOrderSearch("num");
			this.Cursor = Cursors.Arrow;
		}
		
		private void listBoxWONum_SelectedIndexChanged(object sender, EventArgs e)
		{
			//This is needed because the list positions its index properly when the form loads, but this causes the existing data to be filtered by the next one in _dataSet
			if(CommonProperties.GetBeenClicked(1) && listBoxWONum.SelectedIndex > -1)
			{
				#region Set Values Based on Selection

				// Slot 1 of the click flag belongs to the work-order list. The selected index maps
				// to a row of "SearchResults", the table the list box is bound to.
				DataRow dRow = _dataSet.Tables["SearchResults"].Rows[listBoxWONum.SelectedIndex];
					
				ResetBindings(true, "wo");
				_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WORK_ORDER_NO"] = dRow["work_order_no"].ToString();
				_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["WO_DESC"] = dRow["wo_desc"].ToString();
				_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["MATL_CODE_COMBO_DISPLAY"] = dRow["MATL_CODE_COMBO_DISPLAY"].ToString();
				ResetBindings(false, "wo");

				listBoxWONum.Visible = false;
				CommonProperties.SetBeenClicked(1, false);

				#endregion
			}
		}

		private void textBoxVendorNum_Leave(object sender, EventArgs e)
		{
			// An empty number clears the vendor name and location boxes and unlocks the name box.
			// Otherwise a number search runs unless the new-vendor box is checked.
			if(textBoxVendorNum.Text == "")
			{
				textBoxVendorName.ReadOnly = false;		// may be locked from the new vendor checkbox
				textBoxVendorName.Text = "";
				textBoxSupplierCity.Text = "";		// added for City State Zip
				textBoxSuppZip.Text = "";			// added for City State Zip
				textBoxState.Text = "";				// added for City State Zip
			}
			else
			{
				if(!checkBoxNewVendor.Checked) // should allow leave event if new vendor checkbox is false
					VendorSearch("num");
			}
		}

		private void textBoxVendorName_Leave(object sender, EventArgs e)
		{
			// Mirror of the number handler: an empty name clears the number and location boxes and
			// unlocks the number box; otherwise a name search runs.
			if(textBoxVendorName.Text == "")
			{
				textBoxVendorNum.ReadOnly = false;
				textBoxVendorNum.Text = "";
				textBoxSupplierCity.Text = "";		// added for City State Zip
				textBoxSuppZip.Text = "";			// added for City State Zip
				textBoxState.Text = "";				// added for City State Zip
			}
			else
			{
				if (!checkBoxNewVendor.Checked)
					VendorSearch("name");
			}
		}
		
		private void textBoxVendorNum_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData includes modifier keys, so only a plain Enter matches here, while the name
			// handler compares KeyCode and also reacts to Shift+Enter. The tax ID box is derived
			// from the typed number before any search runs.
			if(e.KeyData == Keys.Return)
			{
				//TaxID hack on validate
				textBoxTaxID.Text = StringOps.CheckTaxIDs(textBoxVendorNum.Text);

				if(textBoxVendorNum.Text == "")
				{
					textBoxVendorName.Text = "";
					textBoxSupplierCity.Text = "";		// added for City State Zip
					textBoxSuppZip.Text = "";			// added for City State Zip
					textBoxState.Text = "";				// added for City State Zip
				}
				else
				{
					if(!checkBoxNewVendor.Checked)				// should allow search if new vendor checkbox is false
						VendorSearch("num");
				}
			}
		}

		private void textBoxVendorName_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if (textBoxVendorName.Text != "")
				{
					if (!checkBoxNewVendor.Checked) // should allow search if new vendor checkbox is false
						VendorSearch("name");
				}
			}
		}

		//added in v14.2.0.0.  previously, no key press events were handled
		private void textBoxProjectID_KeyDown(object sender, KeyEventArgs e)
		{	
			// Enter or Space repeats the Leave logic without leaving the box. KeyDown fires before
			// the key's character is added, so the search uses the text as it was before the
			// space.
			if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				try
				{

					//clear out any old data
					if(textBoxProjectID.Text == "")
					{
						textBoxProjectName.Text = "";
						textBoxGLCode.Text = "";
					}	
				
					if(textBoxProjectID.Text != "" || textBoxProjectName.Text != "")
					{
						DisableWOControls(true);
					}
					else
					{
						textBoxGLCode.Text = "";
						DisableWOControls(false);
					}

					if(textBoxProjectID.Text.Length > 2)
					{
						this.Cursor = Cursors.WaitCursor;
						ProjectSearch("num");
						this.Cursor = Cursors.Arrow;
					}
					else if (textBoxProjectID.Text.Length > 0)
					{
						MessageBox.Show("The AFE search requires at least 3 characters.");
					}
				}
				catch (Exception ex)
				{
					if (this.Cursor == Cursors.WaitCursor){this.Cursor = Cursors.Arrow;}
					MessageBox.Show(ex.Message);
					ErrorHandler.LogError(ex);
				}
			}
		}

		#endregion
	}
}
