/*
 * Exercises the Check tab as admin1, from starting and filling new checks to opening stored checks
 * from the Search tab, Save, Submit, and the save questions asked by New and Exit. Tests act as a
 * user would: they set control text, write bindings or call the form's private handlers by name
 * through FormDriver. Results are read from the controls, from the form's _dataSet row and from
 * the database. A new check's route id is read from the static CommonProperties.Route_ID right
 * after New. Tests that store a check delete it and its history with Drop in a finally block,
 * since all test classes share one database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // Jobs of the Check tab (issue 9): each test starts a new check of its own (a new route id).
    public class CheckTests
    {
        // opens the Check tab and starts a new check, not saving the startup record
        static FormDriver NewCheck()
        {
            // New first asks "Save Changes?"; answering "No" keeps the startup record unsaved, and
            // "Yes" then answers the test's later questions unless a test changes it.
            FormDriver d = new FormDriver("admin1");
            d.Open();
            d.Get<TabControlAdv>("tabControlMain").SelectedIndex = 1;
            d.Answer = "No";
            d.Call("toolStripButtonNew_Click", null, EventArgs.Empty);
            d.Answer = "Yes";
            return d;
        }

        static DataRow Row(FormDriver d)
        {
            // The form holds the check being edited as row 0 of this table.
            return d.Get<DataSet>("_dataSet").Tables["CHK_REG_APPLICATION_DATA"].Rows[0];
        }

        /// <summary>
        /// Sets the text only: no Leave handler, lookup or binding write runs, so the row keeps its
        /// old value unless the caller triggers one.
        /// </summary>
        static T Box<T>(FormDriver d, string name, string text) where T : Control
        {
            T c = d.Get<T>(name);
            c.Text = text;
            return c;
        }

        // types into a bound box and moves on, which hands the text to the row
        static void Type(FormDriver d, string box, string text)
        {
            // Binding.WriteValue pushes the box's text into the bound column at once, as leaving
            // the box would.
            foreach (Binding b in Box<Control>(d, box, text).DataBindings) b.WriteValue();
        }

        // types into a box and leaves it, as the user does
        static void Leave(FormDriver d, string box, string text)
        {
            Box<TextBox>(d, box, text);
            // The Leave handler starts the lookup for that box, and Pump lets the events it raises
            // run before the test reads the results.
            d.Call(box + "_Leave", null, EventArgs.Empty);
            FormDriver.Pump();
        }

        static void Select(FormDriver d, string list, string item)
        {
            ComboBox c = d.Get<ComboBox>(list);
            // FindStringExact gives -1 for an item that is not listed, which clears the selection
            // rather than throwing.
            c.SelectedIndex = c.FindStringExact(item);
        }

        // the fields Submit requires
        static void FillRequired(FormDriver d, string amount)
        {
            // Vendor and project go through their Leave handlers, so their lookups fill the name,
            // SSN/TIN and GL code the way a user would see them.
            Leave(d, "textBoxVendorNum", "V10002");
            Leave(d, "textBoxProjectID", "P1002");
            d.Get<ComboBox>("dropDownListAgents").SelectedIndex = 1;
            Select(d, "dropDownListOwnerTenant", "Owner");
            Select(d, "dropDownListPayMethod", "ROW Check");
            Select(d, "comboBoxCompany", "SELSARIX");
            Type(d, "textBoxCheckNum", "4711");
            Type(d, "textBoxAuthBy", "Adams");
            // The amount is set as text only; callers pass "1234" for a valid check and "60000"
            // for one over the ROW Check cap.
            Box<CurrencyTextBox>(d, "textBoxAmount", amount);
            d.Get<RadioButtonAdv>("radioButtonAdv1099ReportableNo").Checked = true;
            d.Get<DateTimePickerAdv>("dateTimePickerAdvCheckDate").Value = DateTime.Today;
        }

        // removes a check a test saved, with its history
        static void Drop(int routeId)
        {
            // History rows are deleted first, then the check row.
            TestDb.Scalar("DELETE FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :routeId", routeId);
            TestDb.Scalar("DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", routeId);
        }

        [Fact]
        public void New_GivesABlankPendingCheckWithAFreshRouteId()
        {
            using (FormDriver d = NewCheck())
            {
                // The only dialog so far is New's save question, answered No.
                Assert.Equal(new[] { "Save Changes?" }, d.Messages.ToArray());
                Assert.Equal(1, d.Get<DataSet>("_dataSet").Tables["CHK_REG_APPLICATION_DATA"].Rows.Count);
                Assert.Equal("Pending", Row(d)["CHECK_STATUS"]);
                Assert.Equal(CommonProperties.Route_ID.ToString(), d.Get<TextBox>("textBoxRouteID").Text);
                // New gives the check a route id but stores nothing until a save.
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", CommonProperties.Route_ID)));
                Assert.True(d.Get<ToolStripButton>("toolStripButtonSubmit").Enabled);
                // every payment method is listed after the blank item
                Assert.Equal(new object[] { "", "Wire", "ROW Check" }, new System.Collections.ArrayList(d.Get<ComboBox>("dropDownListPayMethod").Items).ToArray());
                // a check not saved yet has no stored row to refresh from
                d.Call("toolStripButtonRefresh_Click", null, EventArgs.Empty);
                // The message is read from the end of the list, so earlier dialogs do not affect
                // this assert.
                Assert.Equal("The dataset table CHK_REG_APPLICATION_DATA does not contain any data.", d.Messages[d.Messages.Count - 1]);
            }
        }

        [Fact]
        public void EditingFields_ListsOtherBoxesAndTheRowCheckCap()
        {
            using (FormDriver d = NewCheck())
            {
                ListBox docs = d.Get<ListBox>("listBoxROWDocType");
                // Two items picked together are joined with ", " in the text box.
                docs.SetSelected(0, true);
                docs.SetSelected(1, true);
                d.Call("buttonAddDocType_Click", null, EventArgs.Empty);
                Assert.Equal("Easement, Damage Release", d.Get<TextBox>("textBoxROWDocType").Text);
                d.Get<ListBox>("listBoxPaymentType").SetSelected(1, true);
                d.Call("buttonAddPaymentType_Click", null, EventArgs.Empty);
                Assert.Equal("Easement Purchase", d.Get<TextBox>("textBoxPaymentType").Text);
                d.Get<ListBox>("listBoxDocsPending").SetSelected(0, true);
                d.Call("buttonAddPendingDocs_Click", null, EventArgs.Empty);
                Assert.Equal("W-9", d.Get<TextBox>("textBoxDocsPending").Text);

                // Choosing "Other" shows the description box; a different choice hides it and
                // writes that choice to OWNER_TENANT.
                Select(d, "dropDownListOwnerTenant", "Other");
                Assert.True(d.Get<TextBox>("textBoxOwnerTenant_OtherDesc").Visible);
                Select(d, "dropDownListOwnerTenant", "Tenant");
                Assert.False(d.Get<TextBox>("textBoxOwnerTenant_OtherDesc").Visible);
                Assert.Equal("Tenant", Row(d)["OWNER_TENANT"]);
                Select(d, "dropDownListTaxStatus", "Other");
                Assert.True(d.Get<TextBox>("textBoxOtherDesc").Visible);

                // With ROW Check chosen, 70000 is refused: focus stays in the amount box when the
                // test moves it to Notes, while 50000 lets focus leave.
                Select(d, "dropDownListPayMethod", "ROW Check");
                CurrencyTextBox amount = d.Get<CurrencyTextBox>("textBoxAmount");
                amount.Focus();
                amount.Text = "70000";
                d.Get<TextBox>("textBoxNotes").Focus();
                Assert.True(amount.Focused);
                amount.Text = "50000";
                d.Get<TextBox>("textBoxNotes").Focus();
                Assert.False(amount.Focused);
                // Switching to Wire raises the amount's MaxValue to 99999999.
                Select(d, "dropDownListPayMethod", "Wire");
                Assert.Equal(99999999m, d.Get<CurrencyTextBox>("textBoxAmount").MaxValue);
            }
        }

        [Fact]
        public void PayeeLookup_ByNumberAndByName_WithTheAddressPicker()
        {
            using (FormDriver d = NewCheck())
            {
                // Leaving the vendor number box looks the vendor up and fills the name and city.
                Leave(d, "textBoxVendorNum", "V10002");
                Assert.Equal("Baker Ranch", d.Get<TextBox>("textBoxVendorName").Text);
                Assert.Equal("Austin", d.Get<TextBox>("textBoxSupplierCity").Text);
                // a later lookup shows its own vendor's address, not the first one's
                Leave(d, "textBoxVendorNum", "V10003");
                Assert.Equal("Enid", d.Get<TextBox>("textBoxSupplierCity").Text);
                // of several hits, the one matching exactly gives the SSN/TIN, by number and by name
                Leave(d, "textBoxVendorNum", "V20001");
                Assert.Equal("V20001", d.Get<TextBox>("textBoxTaxID").Text);
                Leave(d, "textBoxVendorName", "Dale Farms");
                Assert.Equal("V20001", d.Get<TextBox>("textBoxTaxID").Text);
                // A single letter matches several names, so the pick list opens.
                Leave(d, "textBoxVendorName", "a");
                ListBox names = d.Get<ListBox>("listBoxVendorName");
                Assert.True(names.Visible);
                names.SelectedIndex = names.FindStringExact("Acme Farms");
                // Both handlers are called in the order a mouse pick raises them; the chosen name
                // fills its vendor number and its first address.
                d.Call("listBoxVendorName_Click", null, EventArgs.Empty);
                d.Call("listBoxVendorName_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal("V10001", d.Get<TextBox>("textBoxVendorNum").Text);
                Assert.Equal("1 Main St", d.Get<TextBox>("textBoxAddress").Text);
                // Next and previous step through the vendor's addresses; previous from the second
                // address returns to the first.
                d.Call("buttonNextVendorAddress_Click", null, EventArgs.Empty);
                Assert.Equal("PO Box 77", d.Get<TextBox>("textBoxAddress").Text);
                d.Call("buttonPrevVendorAddress_Click", null, EventArgs.Empty);
                Assert.Equal("1 Main St", d.Get<TextBox>("textBoxAddress").Text);
                // None of these lookups raised a dialog of its own.
                Assert.Equal(new[] { "Save Changes?" }, d.Messages.ToArray());
            }
        }

        [Fact]
        public void UnknownPayee_OffersANewVendor_AndNewAddressOpensTheAddressBoxes()
        {
            using (FormDriver d = NewCheck())
            {
                // The number box is emptied so that leaving the name box runs a name search.
                Box<TextBox>(d, "textBoxVendorNum", "");
                Leave(d, "textBoxVendorName", "Nobody Such");
                // The Yes answer set by NewCheck accepts the offer, which ticks New Vendor and
                // writes NEW to the box and to SUPPLIER_CODE.
                Assert.Contains("No vendors with a a name like Nobody Such was found. Would you like to create a new vendor", d.Messages);
                Assert.True(d.Get<CheckBox>("checkBoxNewVendor").Checked);
                Assert.Equal("NEW", d.Get<TextBox>("textBoxVendorNum").Text);
                Assert.Equal("NEW", Row(d)["SUPPLIER_CODE"]);
                // Ticking New Address makes the address box editable.
                d.Get<CheckBox>("checkBoxNewAddress").Checked = true;
                Assert.False(d.Get<TextBox>("textBoxAddress").ReadOnly);
            }
        }

        [Fact]
        public void ProjectLookup_NeedsThreeCharacters_AndFillsNameAndGLCode_WorkOrderLookupToo()
        {
            using (FormDriver d = NewCheck())
            {
                // "P1" has 2 characters, fewer than the 3 the search needs.
                Box<TextBox>(d, "textBoxProjectID", "P1");
                d.Call("buttonProjSearch_Click", null, EventArgs.Empty);
                Assert.Contains("The AFE search requires at least 3 characters.", d.Messages);
                // Leaving the box with a full id looks the project up and also writes its name
                // into the row.
                Leave(d, "textBoxProjectID", "P1002");
                Assert.Equal("SOUTH LATERAL", d.Get<TextBox>("textBoxProjectName").Text);
                Assert.Equal("01.200.3.44.5.7", d.Get<TextBox>("textBoxGLCode").Text);
                Assert.Equal("SOUTH LATERAL", Row(d)["PROJECT_NAME"]);
            }
            // A second new check keeps the work order lookup apart from the project lookup's
            // results.
            using (FormDriver d = NewCheck())
            {
                Box<TextBox>(d, "textBoxWorkOrderNum", "WO-2002");
                d.Call("buttonSearchWO_Click", null, EventArgs.Empty);
                Assert.Equal("METER RUN", d.Get<TextBox>("textBoxWO_Desc").Text);
                // The work order's GL code goes into MATL_CODE_COMBO_DISPLAY.
                Assert.Equal("01.200.3.44.5.6", Row(d)["MATL_CODE_COMBO_DISPLAY"]);
            }
        }

        [Fact]
        public void BuildGLCode_IsCheckedByTheStoredProcedure()
        {
            using (FormDriver d = NewCheck())
            {
                // The six parts are joined with dots into 01.200.3.44.5.9, which the stored
                // procedure rejects.
                string[] parts = { "01", "200", "3", "44", "5", "9" };
                for (int i = 0; i < 6; i++) Box<TextBox>(d, "textBoxGLCode" + (i + 1), parts[i]);
                d.Call("buttonAddGLCode_Click", null, EventArgs.Empty);
                Assert.Contains("The GLCode 01.200.3.44.5.9 is not valid", d.Messages);
                // Only the last part changes; 01.200.3.44.5.6 passes and is written to both the
                // box and the row.
                Box<TextBox>(d, "textBoxGLCode6", "6");
                d.Call("buttonAddGLCode_Click", null, EventArgs.Empty);
                Assert.Equal("01.200.3.44.5.6", d.Get<TextBox>("textBoxGLCode").Text);
                Assert.Equal("01.200.3.44.5.6", Row(d)["MATL_CODE_COMBO_DISPLAY"]);
            }
        }

        // a user's search by route id and click on the hit
        static void OpenFromSearch(FormDriver d, int routeId)
        {
            // Search lives on tab 0, and the hit is clicked at row 1, column 1 of the results.
            d.Get<TabControlAdv>("tabControlMain").SelectedIndex = 0;
            d.Get<TextBox>("textBoxSearchRouteID").Text = routeId.ToString();
            d.Call("toolStripButtonSearch_Click", null, EventArgs.Empty);
            d.Call("gridDataBoundGridSearchResults_CellClick", null, new Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs(1, 1));
            FormDriver.Pump();
        }

        static string Shown(FormDriver d)
        {
            // Gives "1099" or "-" for the reportable choice, then six control texts each after
            // "|"; for check 1004 it starts "-|Void|Standard|Corporation|".
            string s = d.Get<RadioButtonAdv>("radioButtonAdv1099ReportableYes").Checked ? "1099" : "-";
            foreach (string box in new[] { "dropDownListCheckStat", "dropDownListCheckAuthType", "dropDownListTaxStatus", "textBoxAddress", "textBoxSupplierCity", "textBoxNotes" })
                s += "|" + d.Get<Control>(box).Text;
            return s;
        }

        [Fact]
        public void OpeningChecksOneAfterAnother_ShowsEachChecksStoredValues_FromTheFirstOpen()
        {
            using (FormDriver d = new FormDriver("admin1"))
            {
                d.Open();
                // Check 1004 is opened first, so opening 1003 must replace every shown value.
                OpenFromSearch(d, 1004);
                Assert.Equal("-|Void|Standard|Corporation|1 Main St|Tulsa|Wrong payee", Shown(d));
                OpenFromSearch(d, 1003);
                Assert.Equal("1099|Approved|Emergency|Individual|5 Oak Ave|Enid|Paid on the day", Shown(d));
                // Save stays disabled right after the open.
                Assert.False(d.Get<ToolStripButton>("toolStripButtonSave").Enabled);
            }
        }

        // types into a box and leaves the cursor in it
        static void TypeIn(FormDriver d, string box, string text)
        {
            // Focus comes first, so the text is still in the focused box when the save runs, not
            // handed to the row by leaving the box.
            d.Get<TextBox>(box).Focus();
            Box<TextBox>(d, box, text);
        }

        // an edit left with the cursor in its box, saved by the given handler: the stored check changes in that column alone
        static void SaveEdit(FormDriver d, DataRow stored, string box, string column, string text, string save)
        {
            TypeIn(d, box, text);
            d.Call(save, null, EventArgs.Empty);
            Assert.Equal("Save was Successfull.", d.Messages[d.Messages.Count - 1]);
            // The expected row carries every earlier edit too, so ItemArray equality proves that
            // the save changed this column alone.
            stored[column] = text;
            Assert.Equal(stored.ItemArray, TestDb.Check(Convert.ToInt32(stored["ROUTE_ID"])).ItemArray);
        }

        [Fact]
        public void EachSaveOfAnOpenedCheck_WritesItsEditAlone_RefreshAndUndoShowTheStoredValues()
        {
            // A random id from 9000000 to 9999998 gives the test a check of its own.
            int id = new Random().Next(9000000, 9999999);
            // The stored check under id is built from check 1001, and this row is the expected
            // value for every later compare.
            DataRow stored = TestDb.Check(1001, id);
            using (FormDriver d = new FormDriver("admin1"))
            {
                try
                {
                    d.Open();
                    // 1004 is opened first, so opening id is a second open.
                    OpenFromSearch(d, 1004);
                    OpenFromSearch(d, id);
                    // saves one after the other, after a Refresh and after another open, by the toolbar and by the File menu
                    SaveEdit(d, stored, "textBoxPaymentFor", "PAYMENT_FOR", "Fence repair", "toolStripButtonSave_Click");
                    SaveEdit(d, stored, "textBoxCounty", "PROP_COUNTY", "Osage", "saveToolStripMenuItem_Click");
                    SaveEdit(d, stored, "textBoxTownship", "PROP_TOWNSHIP", "12N", "toolStripButtonSave_Click");
                    d.Call("toolStripButtonRefresh_Click", null, EventArgs.Empty);
                    // After Refresh both buttons are disabled, yet the File menu save below still
                    // writes.
                    Assert.False(d.Get<ToolStripButton>("toolStripButtonSave").Enabled || d.Get<ToolStripButton>("toolStripButtonSubmit").Enabled);
                    SaveEdit(d, stored, "textBoxRangeSurvey", "PROP_RANGE", "R5W", "saveToolStripMenuItem_Click");
                    OpenFromSearch(d, id);
                    SaveEdit(d, stored, "textBoxDeedRef", "PROP_DEED", "D-9", "saveToolStripMenuItem_Click");

                    // Refresh and Undo must each discard the three on-screen edits and show the
                    // check's stored values again.
                    foreach (string step in new[] { "toolStripButtonRefresh_Click", "toolStripButtonUndo_Click" })
                    {
                        d.Get<TextBox>("textBoxSupplierCity").Text = "Elsewhere";
                        d.Get<ComboBox>("dropDownListTaxStatus").Text = "Other";
                        d.Get<ComboBox>("dropDownListCheckAuthType").Text = "Emergency";
                        d.Call(step, null, EventArgs.Empty);
                        Assert.Equal("1099|Pending|Standard|Corporation|1 Main St|Tulsa|Crop damage on tract 7", Shown(d));
                    }
                }
                finally { Drop(id); }
            }
        }

        [Fact]
        public void Save_FromToolbarAndFromFileMenu_WritesTheCheckAndAHistoryRow()
        {
            using (FormDriver d = NewCheck())
            {
                // Read right after New, before a save can change it.
                int id = CommonProperties.Route_ID;
                try
                {
                    FillRequired(d, "1234");
                    Select(d, "dropDownListPropStates", "Texas");
                    Box<TextBox>(d, "textBoxNotes", "first note " + id);
                    Select(d, "dropDownListTaxStatus", "Other");
                    Box<TextBox>(d, "textBoxOtherDesc", "Estate");
                    // The first save inserts the check as Pending, with the supplier name from the
                    // V10002 lookup, and writes a history row holding the notes.
                    d.Call("toolStripButtonSave_Click", null, EventArgs.Empty);
                    Assert.Equal("Save was Successfull.", d.Messages[d.Messages.Count - 1]);
                    Assert.Equal("Baker Ranch", TestDb.Scalar("SELECT SUPPLIER_NAME FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
                    Assert.Equal("Pending", TestDb.Scalar("SELECT CHECK_STATUS FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
                    Assert.Equal("first note " + id, TestDb.Scalar("SELECT NOTES FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :routeId", id));

                    // a later save copies the approver of the newest history row
                    TestDb.Scalar("INSERT INTO CHK_REG_APPROVAL (ROUTE_ID, APPROVER_FNAME, APPROVER_LNAME, APPROVAL_STATUS, LAST_MOD_DATE) VALUES (:routeId, 'Bob', 'Baker', 'Approved', TIMESTAMP '2030-01-01 00:00:00')", id);
                    // The new check number reaches the row through its binding.
                    Type(d, "textBoxCheckNum", "4712");
                    d.Call("saveToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal("Save was Successfull.", d.Messages[d.Messages.Count - 1]);
                    Assert.Equal("4712", TestDb.Scalar("SELECT CHECK_NO FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
                    // The 2 rows are the one inserted above and the one this save wrote with its
                    // approver copied.
                    Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :routeId AND APPROVER_LNAME = 'Baker'", id)));
                    // notes cut shorter than the stored ones save too
                    Box<TextBox>(d, "textBoxNotes", "first");
                    d.Call("toolStripButtonSave_Click", null, EventArgs.Empty);
                    Assert.Equal("Save was Successfull.", d.Messages[d.Messages.Count - 1]);
                    // the second save keeps the agent and the state, so the check can be submitted
                    Assert.Equal("Estate Fisher, Frank TX", TestDb.Scalar("SELECT TAX_OTHER || ' ' || AGENT_NAME || ' ' || PROP_STATE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
                    d.Call("toolStripButtonSubmit_Click", null, EventArgs.Empty);
                    Assert.Equal("Check submitted for approval.", d.Messages[d.Messages.Count - 1]);
                }
                finally { Drop(id); }
            }
        }

        [Fact]
        public void Submit_RefusesGapsAndARowCheckOver50000_ThenMailsApproversAndOriginator()
        {
            using (FormDriver d = NewCheck())
            {
                int id = CommonProperties.Route_ID;
                try
                {
                    // An empty check is refused with the required-fields message, and the labels
                    // of the required fields turn red.
                    d.Call("toolStripButtonSubmit_Click", null, EventArgs.Empty);
                    Assert.Equal("The data items labled in red are required fields and must be entered.", d.Messages[d.Messages.Count - 1]);
                    Assert.Equal(System.Drawing.Color.Red, d.Get<Label>("labelAuthBy").ForeColor);

                    FillRequired(d, "60000");
                    // Clearing the list lets the compare below see only Submit's messages.
                    d.Messages.Clear();
                    d.Call("toolStripButtonSubmit_Click", null, EventArgs.Empty);
                    // 60000 is over the ROW Check cap, so Submit stops with one message and stores
                    // nothing.
                    Assert.Equal(new[] { "60000 exceeds the authorized amount" }, d.Messages.ToArray());
                    Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id)));

                    CurrencyTextBox amount = Box<CurrencyTextBox>(d, "textBoxAmount", "1234");
                    d.Call("toolStripButtonSubmit_Click", null, EventArgs.Empty);
                    Assert.Equal("Check submitted for approval.", d.Messages[d.Messages.Count - 1]);
                    // The amount text stays visible because its color differs from its background.
                    Assert.NotEqual(amount.BackColor.ToArgb(), amount.ForeColor.ToArgb());
                    // the payee lookup's SSN/TIN is saved with the check
                    Assert.Equal("Issued V10002", TestDb.Scalar("SELECT CHECK_STATUS || ' ' || TAX_ID FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
                    // Submit mails approver1 and the originator.
                    Assert.True(MailSink.Received("Check request " + id + " awaits your approval", "approver1@corp.example"));
                    Assert.True(MailSink.Received("Your check request was submitted for approval.", "admin1@corp.example"));
                }
                finally { Drop(id); }
            }
        }

        [Fact]
        public void NewOrExit_WhenTheSaveTheyAskForFails_KeepTheCheckAndItsChanges()
        {
            using (FormDriver d = NewCheck())
            {
                int id = CommonProperties.Route_ID;
                FillRequired(d, "1234");
                // This first save stores the check.
                d.Call("toolStripButtonSave_Click", null, EventArgs.Empty);
                // another user removes the check
                Drop(id);
                Type(d, "textBoxCheckNum", "4713");
                // New asks to save and the Yes answer tries it; the save fails and New stops, so
                // the route id, the Modified row and its new check number all stay.
                d.Call("toolStripButtonNew_Click", null, EventArgs.Empty);
                Assert.StartsWith("Data not saved do to: ", d.Messages[d.Messages.Count - 1]);
                Assert.Equal(id, CommonProperties.Route_ID);
                Assert.Equal(DataRowState.Modified, Row(d).RowState);
                Assert.Equal("4713", Row(d)["CHECK_NO"]);
                // Exit's save fails the same way, so the form stays open.
                d.Call("exitToolStripMenuItem_Click", null, EventArgs.Empty);
                FormDriver.Pump();
                Assert.StartsWith("Save failed. Do to: ", d.Messages[d.Messages.Count - 1]);
                Assert.False(d.Form.IsDisposed);
            }
        }

        [Fact]
        public void Exit_AsksToSaveUnsavedChanges()
        {
            // Not a using block, because the finally must delete the saved check before the form
            // is disposed.
            FormDriver d = NewCheck();
            int id = CommonProperties.Route_ID;
            try
            {
                // The number is left in the focused box, so Exit's save has to take it from there.
                TypeIn(d, "textBoxCheckNum", "77");
                d.Answer = "Yes";
                d.Call("exitToolStripMenuItem_Click", null, EventArgs.Empty);
                FormDriver.Pump();
                Assert.Contains("Do you wish to save changes?", d.Messages);
                // 77 in the database shows that the Yes answer made Exit save.
                Assert.Equal("77", TestDb.Scalar("SELECT CHECK_NO FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", id));
            }
            finally { Drop(id); d.Dispose(); }
        }
    }
}
