/*
 * Loads one check-register record, keyed by CommonProperties.Route_ID, from Oracle into the form's
 * shared _dataSet and ties the form's controls to it. LoadRemittanceData fills the application
 * table, adding a row of defaults when the route has none, then the lookup tables through
 * FillLookupListTables and the approval history, and hooks the row change handlers.
 * BindAppDataControls binds the text boxes and date pickers, and on a first load BindLists fills
 * the drop-downs and list boxes from the keyword rows. OpenCheckRecord reloads a record in place:
 * it drops and refills the application table, rebinds with _bRebinding set so the lists are not
 * filled again, then sets buttons, visibility and selections from the first row. SetRoute_ID picks
 * a random id not yet stored, and GetOriginatorInfo turns a user id into an email address or
 * display name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Security;
using System.Security.Principal;
using System.DirectoryServices;

using System.Data.SqlClient;
using Syncfusion.Windows.Forms.Grid;

using System.Data.OracleClient;

namespace CheckReg_Windows
{
	public partial class formCheckReg : System.Windows.Forms.Form
	{	
		/// <summary>
		/// Opens the record for the current Route_ID and sets the form up for it. When the table is
		/// already present it is removed and refilled, so every binding must be rebuilt against the
		/// new table object; on a first open the table is only filled and the bindings made
		/// elsewhere stay in place. Exceptions are passed up to the caller.
		/// </summary>
		private void OpenCheckRecord()
		{
			try
			{
				// Every way of opening marks the load, so the boxes it fills are not taken for edits.
				_b1stLoad = true;
				// InitializeSelectCommand builds the same select text for the adapter used by
				// LoadRemittanceData.
				string strSQL = "SELECT * FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + CommonProperties.Route_ID;

				// load the remaining data into the dataset.
				if (_dataSet.Tables.Contains("CHK_REG_APPLICATION_DATA"))
				{
					// Bindings still point at the old table, so they are cleared before it is
					// removed and filled again; any binding left behind would keep showing the
					// discarded rows. Under Mono a cleared binding still writes into its box (when
					// the box is first shown), so the old table is emptied as well.
					ClearBindings();
					_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Clear();
					_dataSet.Tables.Remove("CHK_REG_APPLICATION_DATA");
					// A new adapter is made, and Fill creates the table again under the same name
					// with the columns of the query result.
					oracleDataAdapter_AppData = new OracleDataAdapter(strSQL, oracleConnection1);
					oracleDataAdapter_AppData.Fill(_dataSet, "CHK_REG_APPLICATION_DATA");
					// _bRebinding makes BindAppDataControls skip BindLists, whose items would
					// otherwise be added a second time; RebindListsWithSourcesSet then restores
					// the Text bindings of the four keyword drop-downs against the new table.
					_bRebinding = true;
					BindAppDataControls();
					RebindListsWithSourcesSet();
					_bRebinding = false;
				}
				else
				{
					// First open: no table exists yet, so it is only filled and no bindings are
					// touched.
					oracleDataAdapter_AppData = new OracleDataAdapter(strSQL, oracleConnection1);
					oracleDataAdapter_AppData.Fill(_dataSet, "CHK_REG_APPLICATION_DATA");
				}

				// Only the first row is read. ROUTE_ID values come from SetRoute_ID, which draws
				// ids that are not already in the table. An empty table gives no row, and the
				// message at the end says so.
				DataRow dRow = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0 ? _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0] : null;

				// Only a row whose CHECK_STATUS is exactly "Pending" clears the submitted flag;
				// any other status, or no row at all, disables the Submit button. The flag is
				// never set to true here.
				if (dRow != null && dRow["CHECK_STATUS"].ToString() == "Pending")
				{
					CommonProperties.CheckIsSubmitted = false;
				}
				else
				{
					toolStripButtonSubmit.Enabled = false;
				}

                // The route id goes to ApprovelStatusOps as text. On false, an approver in
                // approval mode gets a read-only form with the approve/reject group shown and
                // neither radio button checked, so a choice must be made; outside approval mode
                // the record opens for editing with Save enabled. A non-approver in approval mode
                // gets neither.
                if (!ApprovelStatusOps(CommonProperties.Route_ID.ToString()))
				{
					if (_bIsApproving)
					{
						if (CommonProperties.IsApprover)
						{
							MakeControlsReadOnly();
							groupBoxApproveReject.Visible = true;
							buttonApproval.Enabled = true;
							radioButtonApprove.Checked = false;
							radioButtonReject.Checked = false;
						}
					}
					else
					{
						CommonProperties.IsEditing = true;
						toolStripButtonSave.Enabled = true;
					}
				}

				
				// refresh the history table
				if (_dataSet.Tables.Contains("CHK_REG_APPROVAL"))
				{
					// The approval table is emptied rather than removed, so the grid keeps the
					// same table object and the fill below adds this route's rows into it.
					_dataSet.Tables["CHK_REG_APPROVAL"].Clear();
				}
				
				// Redraws the grid against the emptied table before the new rows are read.
				gridDataBoundGridHistory.Refresh();
				
				strSQL = "SELECT * FROM CHK_REG_APPROVAL WHERE ROUTE_ID = " + CommonProperties.Route_ID;

				// load the remaining data into the dataset.
				using (_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1))
				{
					// The using block disposes the adapter after the fill; the filled rows stay in
					// _dataSet.
					_dataAdapterOther.Fill(_dataSet, "CHK_REG_APPROVAL");
					gridDataBoundGridHistory.DataSource = _dataSet.Tables["CHK_REG_APPROVAL"];
				}

				// Everything that needs the row sits inside this branch, including clearing
				// _b1stLoad, so with no row _b1stLoad stays true.
				if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Count > 0)
				{

					toolStripButtonPrint.Enabled = true;

					DataRow dr = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows[0];

					// Each "Other" choice shows its free-text box; any other value hides it.
					if (dr["OWNER_TENANT"].ToString() == "Other")
					{
						textBoxOwnerTenant_OtherDesc.Visible = true;
					}
					else
					{
						textBoxOwnerTenant_OtherDesc.Visible = false;
					}

					if (dr["TAX_STATUS"].ToString() == "Other")
					{
						textBoxOtherDesc.Visible = true;
					}
					else
					{
						textBoxOtherDesc.Visible = false;
					}

					// textBoxState keeps an existing Text binding and gets one only when it has
					// none, while the address, zip and city boxes drop whatever bindings they had
					// and are bound again to the current table.
					bool bBinding = false;
					foreach (Binding bX in textBoxState.DataBindings)
					{
						if (bX.PropertyName == "Text")
						{
							bBinding = true;
						}
					}
					if (!bBinding)
					{
						textBoxState.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_STATE");
					}

					if (textBoxAddress.DataBindings.Count > 0)
					{
						textBoxAddress.DataBindings.Clear();
					}

					textBoxAddress.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_ADDRESS");

					if (textBoxSuppZip.DataBindings.Count > 0)
					{
						textBoxSuppZip.DataBindings.Clear();
					}

					textBoxSuppZip.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_ZIP_CODE");

					if (textBoxSupplierCity.DataBindings.Count > 0)
					{
						textBoxSupplierCity.DataBindings.Clear();
					}

					textBoxSupplierCity.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_CITY");

					// The values are also copied by hand from the first row, so the boxes show
					// this row's data at once.
					textBoxState.Text = dr["SUPPLIER_STATE"].ToString();
					textBoxAddress.Text = dr["SUPPLIER_ADDRESS"].ToString();
					textBoxSuppZip.Text = dr["SUPPLIER_ZIP_CODE"].ToString();
					textBoxSupplierCity.Text = dr["SUPPLIER_CITY"].ToString();
					// GRAND_TOTAL is also bound to BindableValue in BindAppDataControls; here Text
					// is set from the row value's string form.
					textBoxAmount.Text = dr["GRAND_TOTAL"].ToString();
					// SelectedValue is matched against the ValueMember set in BindLists, AGENT_ID
					// for agents and user_code for states.
					dropDownListAgents.SelectedValue = dr["AGENT_ID"];
					dropDownListPropStates.SelectedValue = dr["PROP_STATE"];
					// FindStringExact returns -1 when no item matches the trimmed stored text, and
					// SelectedIndex -1 clears the selection; a stored "ROW Check " trims to "ROW
					// Check" and selects that item if the keyword list holds it.
					int iIndex = dropDownListPayMethod.FindStringExact(dr["PAYMENT_METHOD"].ToString().Trim());
					dropDownListPayMethod.SelectedIndex = iIndex;
					iIndex = comboBoxCompany.FindStringExact(dr["COMPANY"].ToString().Trim());
					comboBoxCompany.SelectedIndex = iIndex;

					// A stored "0" checks No and "1" checks Yes. Any other value leaves both radio
					// buttons as they were.
					switch (dr["REPORTABLE_1099"].ToString().ToLower())
					{
						case "0":
							radioButtonAdv1099ReportableNo.Checked = true;
							break;
						case "1":
							radioButtonAdv1099ReportableYes.Checked = true;
							break;
					}

					iIndex = dropDownListTaxStatus.FindStringExact(dr["TAX_STATUS"].ToString().Trim());
					dropDownListTaxStatus.SelectedIndex = iIndex;

					// A stored "0" checks the new-address box; any other value, including null,
					// which ToString turns into an empty string, unchecks it. VENDOR_EXISTS below
					// follows the same rule.
					if (dr["Address_Exists"].ToString() == "0")
					{
						checkBoxNewAddress.Checked = true;
					}
					else
					{
						checkBoxNewAddress.Checked = false;
					}

					if (dr["VENDOR_EXISTS"].ToString() == "0")
					{
						checkBoxNewVendor.Checked = true;
					}
					else
					{
						checkBoxNewVendor.Checked = false;
					}

					// Moves to the second tab page, marks the record as not new, and ends the
					// load, so later control changes count as edits.
					tabControlMain.SelectedIndex = 1;
					CommonProperties.IsNewBlankRecord = false;
					_b1stLoad = false;
				}
				else
				{
					// With no row the controls keep their earlier state and _b1stLoad stays set.
					MessageBox.Show("The dataset table CHK_REG_APPLICATION_DATA does not contain any data.");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void toolStripButtonSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		/// <summary>
		/// Points the existing application adapter at the current Route_ID by changing only its
		/// command text, so oracleDataAdapter_AppData must already exist. Both LoadRemittanceData
		/// overloads call this before filling.
		/// </summary>
		private void InitializeSelectCommand()
		{
			string strSQL = "SELECT * FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + CommonProperties.Route_ID;

			oracleDataAdapter_AppData.SelectCommand.CommandText = strSQL;

		}

		/// <summary>
		/// Returns true when no row of CHK_REG_APPLICATION_DATA has the given ROUTE_ID. It opens
		/// its own connection from Database.ConnectionString instead of oracleConnection1;
		/// CloseConnection closes it when the reader closes, and the using block disposes it.
		/// </summary>
		private bool IsRouteIDUnique(int iID)
		{
			try
			{
				bool bResults = true;

				using (OracleConnection conOracle  = new OracleConnection(Database.ConnectionString))
				{
					OracleCommand cmdSQL  = conOracle.CreateCommand();
					cmdSQL.CommandText = "SELECT COUNT(*) FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + iID;

					conOracle.Open();
					using (OracleDataReader drSQL = cmdSQL.ExecuteReader(CommandBehavior.CloseConnection))
					{
						drSQL.Read();
						// COUNT(*) gives exactly one row, so a single Read is enough; any count
						// above zero means the id is taken.
						if (drSQL.GetOracleNumber(0).Value > 0)
						{
							bResults = false;
						}

						drSQL.Close();
					}
				}
				return bResults;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Draws random ids until IsRouteIDUnique finds an unused one, then stores it in
		/// CommonProperties.Route_ID. Each try costs one database query. Errors are logged, shown
		/// to the user and rethrown.
		/// </summary>
		private void SetRoute_ID()
		{
			try
			{
				Random random = new Random();
				// The upper bound of Random.Next is exclusive, so ids run from 1 to 9999998.
				int iID = random.Next(1, 9999999);

				while (!IsRouteIDUnique(iID))
				{
					iID = random.Next(1, 9999999);
				}

				CommonProperties.Route_ID = iID;
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError(ex);
				MessageBox.Show(ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Resolves a user id by a GAL search on the "uid" attribute. Key "email" gives the first
		/// email address, key "givenname" the first display name; any other key returns the id
		/// unchanged, as does a failed name search.
		/// </summary>
		private string GetOriginatorInfo(string ID, string key)
		{
			string strGALResult = "";

			GAL myGAL = new GAL();
			if (key == "email")
			{
				if (myGAL.SearchGAL(ID, "uid"))
				{
					strGALResult = myGAL.EmailAddress[0].ToString();
				}
				else
				{
					// When the search finds nothing, an address is built from the id and a fixed
					// domain.
					strGALResult = ID + "@corp.example";
				}
			}
			else if (key == "givenname")
			{
				if (myGAL.SearchGAL(ID, "uid"))
				{
					// A display name with a comma is taken as "Last, First" and turned round to
					// "First Last"; only the first two comma parts are used.
					if (myGAL.DisplayName[0].ToString().Contains(","))
					{
						char[] delimiter = { ',' };
						string[] nameArray = myGAL.DisplayName[0].ToString().Split(delimiter);
						strGALResult = nameArray[1].Trim() + " " + nameArray[0].Trim();
					}
					else
					{
						strGALResult = myGAL.DisplayName[0].ToString();
					}
				}
				else
				{
					strGALResult = ID;
				}
			}
			else
			{
				strGALResult = ID;
			}

			return strGALResult;
		}

		/// <summary>
		/// Loads the record for the current Route_ID; when it has none, a row of defaults is added
		/// so a new record can be filled in. It then loads the lookup tables and the approval
		/// history and hooks the row change handlers. Errors are rethrown, so callers see true or
		/// an exception.
		/// </summary>
		private bool LoadRemittanceData()
		{
			bool bResults = true;

			try
			{
				// check to see if the table exists and if not add a blank row
				InitializeSelectCommand();
				// Fill returns the number of rows it added; 0 means the route has no stored
				// record, so a new row carrying the current id and default values is built.
				if (oracleDataAdapter_AppData.Fill(_dataSet, "CHK_REG_APPLICATION_DATA") == 0)
				{
					DataRow drCheckApp = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].NewRow();
					drCheckApp.BeginEdit();
					drCheckApp["ROUTE_ID"] = CommonProperties.Route_ID;
					drCheckApp["PAYMENT_METHOD"] = "ROW Check";
					drCheckApp["CHECK_AUTHORIZATION_TYPE"] = "Standard";
					drCheckApp["CHECK_STATUS"] = "Issued";
					drCheckApp["ORIGINATOR"] = GetOriginatorInfo(Environment.UserName, "givenname");
					drCheckApp["PAYMENT_DATE"] = DateTime.Now;
					drCheckApp.EndEdit();

					// Rows.Add leaves the row in the Added state.
					_dataSet.Tables["CHK_REG_APPLICATION_DATA"].Rows.Add(drCheckApp);

					// The state list and box are cleared because the new row has no state values.
					dropDownListPropStates.SelectedIndex = -1;
					textBoxState.Text = "";
					CommonProperties.IsNewBlankRecord = true;
				}

				FillLookupListTables();

				string strSQL = "SELECT * FROM CHK_REG_APPROVAL WHERE ROUTE_ID = " + CommonProperties.Route_ID;

				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "CHK_REG_APPROVAL");

				// set handler for when something is done to the data or a row is cahged
				if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
				{
					// The handlers belong to this table object; a table recreated by
					// OpenCheckRecord's refill does not carry them.
					_dataSet.Tables["CHK_REG_APPLICATION_DATA"].RowChanged += new DataRowChangeEventHandler(AppData_RowChanged);
					_dataSet.Tables["CHK_REG_APPLICATION_DATA"].RowChanging += new DataRowChangeEventHandler(AppData_RowChanging);
				}
			}
			catch (Exception ex)
			{
				bResults = false;
				throw ex;
			}

			return bResults;
		}

		/// <summary>
		/// Runs before a change is committed to an application row. It enables Save and fills
		/// ROUTE_ID and ORIGINATOR when they are null.
		/// </summary>
		private void AppData_RowChanging(object sender, DataRowChangeEventArgs e)
		{
			toolStripButtonSave.Enabled = true;

			// Having problems with binding the value to th textBoxRouteID control so I'll just do it by hand.
			if (e.Row["ROUTE_ID"] == DBNull.Value)
			{
				// The box's bindings are cleared before the row value is set and then made again,
				// so the box is bound afresh to the table after the id is written.
				textBoxRouteID.DataBindings.Clear();
				e.Row["ROUTE_ID"] = CommonProperties.Route_ID;
				Binding x = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ROUTE_ID");
				textBoxRouteID.DataBindings.Add(x);
				
			}

			if (e.Row["ORIGINATOR"] == DBNull.Value)
			{
				textBoxOriginator.DataBindings.Clear();
				// The "uid" key matches neither branch of GetOriginatorInfo, so the stored
				// originator is the login name itself, while a new row in LoadRemittanceData gets
				// the "givenname" form.
				e.Row["ORIGINATOR"] = GetOriginatorInfo(Environment.UserName, "uid");
				Binding x = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ORIGINATOR");
				textBoxOriginator.DataBindings.Add(x);
			}
		}

		/// <summary>
		/// Enables Save after any committed change to an application row.
		/// </summary>
		private void AppData_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			toolStripButtonSave.Enabled = true;
		}

		/// <summary>
		/// Stores the given id as the current Route_ID, then fills the application table and the
		/// lookup tables. Unlike the parameterless overload, it adds no default row when the route
		/// has no record and leaves the approval table and change handlers alone.
		/// </summary>
		private bool LoadRemittanceData(int iRouteID)
		{
			bool bResults = true;

			try
			{
				CommonProperties.Route_ID = iRouteID;
				InitializeSelectCommand();
				oracleDataAdapter_AppData.Fill(_dataSet, "CHK_REG_APPLICATION_DATA");
				FillLookupListTables();
			}
			catch (Exception ex)
			{
				bResults = false;
				throw ex;
			}

			return bResults;
		}

		/// <summary>
		/// Re-adds the Text bindings of the four keyword drop-downs against the current table
		/// object; a reload calls this because it skips BindLists.
		/// </summary>
		private void RebindListsWithSourcesSet()
		{
			// Bound through the table: under Mono a binding through the DataSet path stays on the
			// first table of that name.
			dropDownListOwnerTenant.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "OWNER_TENANT");
			dropDownListCheckAuthType.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "CHECK_AUTHORIZATION_TYPE");
			dropDownListCheckStat.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "CHECK_STATUS");
			dropDownListTaxStatus.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "TAX_STATUS");
		}

		/// <summary>
		/// Fills each lookup list on the form from tables loaded by FillLookupListTables, so that
		/// method must run first. Items are added without clearing, so a reload goes through
		/// RebindListsWithSourcesSet instead.
		/// </summary>
		private void BindLists()
		{
			// Agents List is separate from dropdown list
			dropDownListAgents.DataSource = _dataSet.Tables["CHK_REG_AGENTS"];
			dropDownListAgents.DisplayMember = "AGENT_NAME";
			dropDownListAgents.ValueMember = "AGENT_ID";

			listBoxAgents.DataSource = new DataView(_dataSet.Tables["CHK_REG_AGENTS"]);
			listBoxAgents.DisplayMember = "AGENT_NAME";
			listBoxAgents.ValueMember = "AGENT_ID";

			// add a blank row for the ID list
			DataRow drBlank = _dataSet.Tables["CHK_REG_KEYWORDS"].NewRow();

			// A detached blank row goes at index 0, ahead of the selected rows. This gives the
			// first list item an empty KEYWORD and keeps every payment method.
			DataRow[] rowsMethods = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Method of Payment'");
			_rowsPaymentMethods = new DataRow[rowsMethods.Length + 1];
			_rowsPaymentMethods.SetValue(drBlank, 0);
			rowsMethods.CopyTo(_rowsPaymentMethods, 1);

			foreach (DataRow dr in _rowsPaymentMethods)
			{
				dropDownListPayMethod.Items.Add(dr["KEYWORD"].ToString());
			}

			// Owner Tenant
			_rowsOwnerTenant = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Owner or Tenant'");
			// The other keyword drop-downs get a literal empty first item instead of a blank row.
			dropDownListOwnerTenant.Items.Add("");

			foreach (DataRow dr in _rowsOwnerTenant)
			{
				dropDownListOwnerTenant.Items.Add(dr["KEYWORD"].ToString());
			}

			// Owner/tenant binds through the table, the next three through the DataSet path
			// "CHK_REG_APPLICATION_DATA.<column>"; RebindListsWithSourcesSet binds all four
			// through the table.
			dropDownListOwnerTenant.DataBindings.Add("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "OWNER_TENANT");


			// Check Auth Type List
			_rowsAuthType = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Check Authorization Type'");
			dropDownListCheckAuthType.Items.Add("");

			foreach (DataRow dr in _rowsAuthType)
			{
				dropDownListCheckAuthType.Items.Add(dr["KEYWORD"].ToString());
			}

			dropDownListCheckAuthType.DataBindings.Add("Text", _dataSet, "CHK_REG_APPLICATION_DATA.CHECK_AUTHORIZATION_TYPE");

			// Check Status List
			_rowsCheckStatus = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Check Status'");
			dropDownListCheckStat.Items.Add("");

			foreach (DataRow dr in _rowsCheckStatus)
			{
				dropDownListCheckStat.Items.Add(dr["KEYWORD"].ToString());
			}

			dropDownListCheckStat.DataBindings.Add("Text", _dataSet, "CHK_REG_APPLICATION_DATA.CHECK_STATUS");

			// Check Status keywords fill both the drop-down and the list box; list boxes get no
			// blank item.
			foreach (DataRow dr in _rowsCheckStatus)
			{
				listBoxCheckStatus.Items.Add(dr["KEYWORD"].ToString());
			}

			// ROW Document Type List
			_rowsDocTypes = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Document Type'");

			foreach (DataRow dr in _rowsDocTypes)
			{
				listBoxROWDocType.Items.Add(dr["KEYWORD"].ToString());
			}

			// Docs Pending List
			_rowsDocs = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Support Documents Pending'");

			foreach (DataRow dr in _rowsDocs)
			{
				listBoxDocsPending.Items.Add(dr["KEYWORD"].ToString());
			}

			// Payment Type List
			_rowsPaymentType = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Type of Payment'");

			foreach (DataRow dr in _rowsPaymentType)
			{
				listBoxPaymentType.Items.Add(dr["KEYWORD"].ToString());
			}

			// Tax Status List
			_rowsTaxStatus = _dataSet.Tables["CHK_REG_KEYWORDS"].Select("KEYWORD_CATEGORY = 'Tax Status'");
			dropDownListTaxStatus.Items.Add("");

			foreach (DataRow dr in _rowsTaxStatus)
			{
				dropDownListTaxStatus.Items.Add(dr["KEYWORD"].ToString());
			}

			dropDownListTaxStatus.DataBindings.Add("Text", _dataSet, "CHK_REG_APPLICATION_DATA.TAX_STATUS");

			// Fill Property State List
			dropDownListPropStates.DataSource = _dataSet.Tables["TSW_CODES"];
			dropDownListPropStates.DisplayMember = "description";
			dropDownListPropStates.ValueMember = "user_code";

			LoadSearchFieldsComboBox();
		}

		/// <summary>
		/// Loads the agent, keyword, keyword category, business-unit, state and vendor tables into
		/// _dataSet over oracleConnection1, adding a leading blank row to agents, states and
		/// vendors. Errors are rethrown.
		/// </summary>
		private void FillLookupListTables()
		{
			string strSQL = "";

			try
			{
				int iSeq = 0;

				using (OracleCommand cmdSQL  = oracleConnection1.CreateCommand())
				{
					// The connection is opened only when closed; CloseConnection closes it again
					// with the reader, and each adapter Fill below opens and closes it itself.
					if (oracleConnection1.State == ConnectionState.Closed)
					{
						oracleConnection1.Open();
					}

					cmdSQL.CommandText = "SELECT MAX(SEQUENCE_NO) FROM CHK_REG_AGENTS";
					OracleDataReader reader = cmdSQL.ExecuteReader(CommandBehavior.CloseConnection);
					// If HasRows is false, iSeq stays 0 and the blank agent gets SEQUENCE_NO 1.
					if (reader.HasRows)
					{
						reader.Read();
						// When CHK_REG_AGENTS has no rows, MAX returns null, ToString gives an
						// empty string, and TryParse leaves 0.
						int.TryParse(reader.GetValue(0).ToString(), out iSeq);
					}
					reader.Close();
				}

				// ---------------------------------------------------
				// Load the agents table
				// ---------------------------------------------------
				strSQL = "SELECT DISTINCT * FROM CHK_REG_AGENTS WHERE AGENT_STATUS = 'Active' ORDER BY agent_lname";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "CHK_REG_AGENTS");

				// ---------------------------------------------------
				// Insert a blank row. Row must contain a value for the sequence number
				// because its sorted by sequence number.
				// ---------------------------------------------------
				DataRow dr = _dataSet.Tables["CHK_REG_AGENTS"].NewRow();
				dr.BeginEdit();
				// The pre-increment stores the maximum plus one: with a MAX of 42, the blank row
				// gets 43.
				dr["SEQUENCE_NO"] = ++iSeq;
				dr.EndEdit();

				// InsertAt 0 puts the blank row ahead of the fetched agents in the table's row
				// collection.
				_dataSet.Tables["CHK_REG_AGENTS"].Rows.InsertAt(dr, 0);

				// ---------------------------------------------------
				// Load the Keywords table.
				// ---------------------------------------------------
				strSQL = "SELECT KEYWORD, KEYWORD_CATEGORY FROM CHK_REG_KEYWORDS";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				// Keywords of every category go into one table; BindLists picks each category out
				// with Select.
				_dataAdapterOther.Fill(_dataSet, "CHK_REG_KEYWORDS");


				// ---------------------------------------------------
				// Load the Keyword Categories table.
				// ---------------------------------------------------
				strSQL = "SELECT DISTINCT KEYWORD_CATEGORY FROM CHK_REG_KEYWORDS";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "KEYWORD_CATS");

				// ---------------------------------------------------
				// Load the BU codes
				// ---------------------------------------------------
				strSQL = "SELECT KEYWORD, KEYWORD_CATEGORY FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'Agent Business Unit'";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "AGENT_BU");

				// ---------------------------------------------------
				// Load State list.
				// ---------------------------------------------------
				strSQL = "SELECT DESCRIPTION, USER_CODE, CODE_ID FROM TSW_CODES WHERE CODE_TYPE = 'NORTH_AMERICAN_STATES'";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "TSW_CODES");

				// ---------------------------------------------------
				// Post a blank row to the TSW_CODES and VENDORS list
				// ---------------------------------------------------
				DataRow drX = _dataSet.Tables["TSW_CODES"].NewRow();
				drX.BeginEdit();
				// "0" is the value the blank state entry stores when selected.
				drX["USER_CODE"] = "0";
				drX["DESCRIPTION"] = " ";
				drX.EndEdit();

				_dataSet.Tables["TSW_CODES"].Rows.InsertAt(drX, 0);

				// ---------------------------------------------------
				// Load the supplier list
				// ---------------------------------------------------
				strSQL = "SELECT * FROM CHK_REG_VENDORS";
				_dataAdapterOther = new OracleDataAdapter(strSQL, oracleConnection1);
				_dataAdapterOther.Fill(_dataSet, "CHK_REG_VENDORS");

				DataRow v = _dataSet.Tables["CHK_REG_VENDORS"].NewRow();
				// The blank vendor row holds only column defaults.
				_dataSet.Tables["CHK_REG_VENDORS"].Rows.InsertAt(v, 0);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Replaces any relations with one relation from CHK_REG_AGENTS.AGENT_ID to the application
		/// table's AGENT_ID, kept in _drAgents, so both tables must be loaded first. This
		/// constructor also adds a unique constraint on the parent column and a foreign key on the
		/// child column, so adding fails if the loaded data breaks either.
		/// </summary>
		private void CreateRelations()
		{
			if (_dataSet.Relations.Count > 0)
			{
				_dataSet.Relations.Clear();
			}

			DataColumn col1 = _dataSet.Tables["CHK_REG_AGENTS"].Columns["AGENT_ID"];
			DataColumn col2 = _dataSet.Tables["CHK_REG_APPLICATION_DATA"].Columns["AGENT_ID"];

			// AGENT_ID in CHK_REG_AGENTS is the parent column and APPLICATION_DATA.AGENT_ID is the
			// child column, since many records can name one agent.
			_drAgents = new DataRelation("Agents", col1, col2);
			_dataSet.Relations.Add(_drAgents);
		}

		/// <summary>
		/// Binds the text boxes, date pickers and the check-status drop-down to the current
		/// application table object. Binding the same property of a control twice throws, so a
		/// control must lose its old bindings before this runs again; OpenCheckRecord calls
		/// ClearBindings first.
		/// </summary>
		private void BindAppDataControls()
		{
			Binding bX;

			// text box controls - simple binding
			bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "MISC_RENTALS_1099");
			textBox1099LeaseRent.DataBindings.Add(bX);

			bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "MISC_OTHER_1099");
			textBox1099MiscOther.DataBindings.Add(bX);

			bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "GRAND_TOTAL");
			textBoxAmount.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "AUTHORIZED_BY");
			textBoxAuthBy.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "CHECK_NO");
			textBoxCheckNum.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_COUNTY");
			textBoxCounty.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_DEED");
			textBoxDeedRef.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPORT_DOCS");
			textBoxDocsPending.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "MATL_CODE_COMBO_DISPLAY");
			textBoxGLCode.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "COMMENTS");
			textBoxNotes.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ORIGINATOR");
			textBoxOriginator.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_PAGE");
			textBoxPage.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PAYMENT_FOR");
			textBoxPaymentFor.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PAYMENT_TYPE");
			textBoxPaymentType.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PIPELINE");
			textBoxPipeLine.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROJECT_NO");
			textBoxProjectID.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROJECT_NAME");
			textBoxProjectName.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_QUARTER");
			textBoxQuarter.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_RANGE");
			textBoxRangeSurvey.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ROUTE_ID");
			textBoxRouteID.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ROW_DOC_TYPE");
			textBoxROWDocType.DataBindings.Add(bX);

			bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "RIGHT_OF_WAY_PAYMENTS_1099S");
			textBoxROWPayments.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "ROW_TRACT_LEASE_NO");
			textBoxROWTractLease.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_SECTION");
			textBoxSection.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "TAX_ID");
			textBoxTaxID.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_TOWNSHIP");
			textBoxTownship.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_NAME");
			textBoxVendorName.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPLIER_CODE");
			textBoxVendorNum.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "PROP_VOLUME");
			textBoxVolume.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "WO_DESC");
			textBoxWO_Desc.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "WORK_ORDER_NO");
			textBoxWorkOrderNum.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "LAND_OTHER");
			textBoxOwnerTenant_OtherDesc.DataBindings.Add(bX);

			bX = new Binding("Text", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "TAX_OTHER");
			textBoxOtherDesc.DataBindings.Add(bX);

			//// masked edit datetimes
			if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
			{
				bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "CHECK_DATE");
				dateTimePickerAdvCheckDate.DataBindings.Add(bX);
			}

			if (_dataSet.Tables["CHK_REG_APPLICATION_DATA"] != null)
			{
				bX = new Binding("BindableValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "SUPPORT_DOCS_DATE");
				dateTimePickerAdvDocsDate.DataBindings.Add(bX);
			}


			// drop down list controls - complex binding
			bX = new Binding("SelectedValue", _dataSet.Tables["CHK_REG_APPLICATION_DATA"], "CHECK_STATUS");
			// Check status gets this SelectedValue binding in addition to the Text binding from
			// BindLists or RebindListsWithSourcesSet.
			dropDownListCheckStat.DataBindings.Add(bX);

			// pop the various list now for only at first load.
			if (!_bRebinding)
			{
				BindLists();
			}

			// When the approval table is not loaded yet, the indexer returns null and the grid
			// gets no source; OpenCheckRecord sets the source again after its fill.
			gridDataBoundGridHistory.DataSource = _dataSet.Tables["CHK_REG_APPROVAL"];
		}

		}
}
