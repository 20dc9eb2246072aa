/*
 * Drives the main form's search features against the seeded test database: the criteria panel and
 * its search button, the toolbar search, reset, the results grid, quick search with its picker
 * dialog and keyword lists, and the pending-support-docs report. Each test opens a fresh form as
 * admin1, sets controls directly and calls the private event handlers through the driver. Results
 * are compared by the route ids read from the data set tables those handlers fill. Opening a check
 * is seen through the shared current route id, the route box and the selected tab.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class SearchTests
    {
        static FormDriver Open()
        {
            FormDriver d = new FormDriver("admin1");
            d.Open();
            return d;
        }

        // the seeded checks among the hits (other tests add checks of their own meanwhile)
        static string Routes(DataTable t)
        {
            // Joins the kept ids in table row order, keeping only four-digit route ids; rows 1002,
            // 20017, 1005 give "1002,1005". The order the query returns is therefore part of every
            // expected string.
            string s = "";
            foreach (DataRow r in t.Rows)
                if (r["ROUTE_ID"].ToString().Length == 4) s += (s == "" ? "" : ",") + r["ROUTE_ID"];
            return s;
        }

        static string Found(FormDriver d)
        {
            // Reads the SearchResults table of the form's private data set, which the search
            // handlers fill.
            return Routes(d.Get<DataSet>("_dataSet").Tables["SearchResults"]);
        }

        static string Opened(FormDriver d)
        {
            // Joins the shared route id, the route text box and the selected tab index; route 1005
            // open on the tab at index 1 gives "1005 1005 tab 1".
            return CommonProperties.Route_ID + " " + d.Get<TextBox>("textBoxRouteID").Text + " tab " + d.Get<TabControlAdv>("tabControlMain").SelectedIndex;
        }

        [Fact]
        public void SearchButton_TwoStatusesAndTwoAgents_FindsTheirChecksAndCountsThem()
        {
            using (FormDriver d = Open())
            {
                d.Get<ListBox>("listBoxCheckStatus").SelectedItems.Add("Issued");
                d.Get<ListBox>("listBoxCheckStatus").SelectedItems.Add("Approved");
                // Agents are picked by list position, so the expected routes depend on the agent
                // list's order.
                d.Get<ListBox>("listBoxAgents").SetSelected(1, true);
                d.Get<ListBox>("listBoxAgents").SetSelected(2, true);
                d.Call("buttonAdvSearch_Click_1", null, EventArgs.Empty);
                Assert.Equal("1002,1003,1005,1006", Found(d));
                // The label is checked against the full row count, which may include other tests'
                // checks, while Found keeps only the seeded ones.
                Assert.Equal(d.Get<DataSet>("_dataSet").Tables["SearchResults"].Rows.Count + " records found.", d.Get<Label>("labelRecordCount").Text);
            }
        }

        [Fact]
        public void ToolbarSearch_RouteOrDateRange_AndSingleDate()
        {
            using (FormDriver d = Open())
            {
                d.Get<TextBox>("textBoxSearchRouteID").Text = "1004";
                // OR joins the route id with the date range, so route 1004 is found alongside the
                // checks dated February 1 to 10.
                d.Get<ComboBox>("dropDownListAndORRouteID").SelectedItem = "OR";
                d.Get<DateTimePickerAdv>("dateTimePickerAdvSearchDate").Value = new DateTime(2024, 2, 1);
                d.Get<DateTimePickerAdv>("dateTimePickerAdvMaxSearchDate").Value = new DateTime(2024, 2, 10);
                d.Call("toolStripButtonSearch_Click", null, EventArgs.Empty);
                Assert.Equal("1001,1002,1004", Found(d));

                // one date finds the whole day, as Oracle's LIKE on a date does
                TestDb.Check(1003, 1007);
                try
                {
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET CHECK_DATE = TIMESTAMP '2024-03-01 14:30:00' WHERE ROUTE_ID = 1007");
                    d.Get<TextBox>("textBoxSearchRouteID").Text = "";
                    d.Get<DateTimePickerAdv>("dateTimePickerAdvSearchDate").Value = new DateTime(2024, 3, 1);
                    // With no upper bound the toolbar search works on the single date.
                    d.Get<DateTimePickerAdv>("dateTimePickerAdvMaxSearchDate").IsNullDate = true;
                    d.Call("toolStripButtonSearch_Click", null, EventArgs.Empty);
                    Assert.Equal("1003,1007", Found(d));
                    d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "CHECK_DATE";
                    d.Get<DateTimePickerAdv>("dateTimePickerAdvQuickSearch").Value = new DateTime(2024, 3, 1);
                    d.Call("buttonQuickSearch_Click", null, EventArgs.Empty);
                    // Quick search keeps the same whole-day match; its hits are read from the
                    // QuickSearch table of the shared generic data set.
                    Assert.Equal("1003,1007", Routes(Database._dataSetGeneric.Tables["QuickSearch"]));
                }
                finally { TestDb.Scalar("DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 1007"); }
            }
        }

        [Fact]
        public void AddedSuppliersAndCheckNumber_NarrowTheSearch()
        {
            using (FormDriver d = Open())
            {
                d.Get<TextBox>("textBoxSearchSupplier").Text = "V10001";
                // Each add call puts the typed supplier into the criteria, so both suppliers are
                // searched together.
                d.Call("buttonAddSupplierID_Click", null, EventArgs.Empty);
                d.Get<TextBox>("textBoxSearchSupplier").Text = "V10003";
                d.Call("buttonAddSupplierID_Click", null, EventArgs.Empty);
                d.Get<TextBox>("textBoxSearchCheckNum").Text = "100";
                d.Call("buttonAdvSearch_Click_1", null, EventArgs.Empty);
                Assert.Equal("1001,1003,1004", Found(d));
                Assert.Equal(new string[0], d.Messages.ToArray());
            }
        }

        [Fact]
        public void Reset_ClearsEveryCriterion_SoNoQueryIsLeftToRun()
        {
            using (FormDriver d = Open())
            {
                d.Get<TextBox>("textBoxSearchRouteID").Text = "100";
                d.Get<TextBox>("textBoxSearchSupplier").Text = "V10001";
                d.Call("buttonAddSupplierID_Click", null, EventArgs.Empty);
                d.Get<ListBox>("listBoxCheckStatus").SelectedItems.Add("Void");
                d.Get<ListBox>("listBoxAgents").SetSelected(2, true);
                d.Get<DateTimePickerAdv>("dateTimePickerAdvSearchDate").Value = new DateTime(2024, 3, 5);
                // First shows the criteria take effect: together they narrow the results to route
                // 1004.
                d.Call("buttonAdvSearch_Click_1", null, EventArgs.Empty);
                Assert.Equal("1004", Found(d));

                // Reset empties the results as well as the criteria, so a search right after has
                // no query, shows one message and sets the count to zero.
                d.Call("linkLabelReset_LinkClicked", null, null);
                Assert.Equal("", Found(d));
                d.Call("buttonAdvSearch_Click_1", null, EventArgs.Empty);
                Assert.Equal(new[] { "There is no valid query to run." }, d.Messages.ToArray());
                Assert.Equal("0 records found.", d.Get<Label>("labelRecordCount").Text);
            }
        }

        [Fact]
        public void ResultsGrid_RowOpensItsCheck_HeaderDoesNothing_AgentListUntouched()
        {
            using (FormDriver d = Open())
            {
                d.Get<ListBox>("listBoxCheckStatus").SelectedItems.Add("Issued");
                d.Call("buttonAdvSearch_Click_1", null, EventArgs.Empty);
                // Grid row 0 is the header, so clicking it leaves the search tab selected; row 2
                // is the second data row in the order the query returns.
                d.Call("gridDataBoundGridSearchResults_CellClick", null, new GridCellClickEventArgs(0, 1));
                Assert.Equal(0, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
                d.Call("gridDataBoundGridSearchResults_CellClick", null, new GridCellClickEventArgs(2, 1));
                Assert.Equal("1005 1005 tab 1", Opened(d));
                // the opened check's agent is not made a search criterion
                Assert.Equal(0, d.Get<ListBox>("listBoxAgents").SelectedItems.Count);
            }
        }

        [Fact]
        public void QuickSearch_SeveralHitsPicker_OneHitOpens_NoneSaysSo()
        {
            using (FormDriver d = Open())
            {
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "SUPPLIER_NAME";
                d.Get<TextBox>("textBoxSearchValue").Text = "Acme";
                // When quick search shows its picker dialog, this callback selects record 1 in it,
                // as a user's pick would.
                d.OnDialog = f => FormDriver.Call(f, "SelectRecord", 1);
                d.Call("buttonQuickSearch_Click", null, EventArgs.Empty);
                Assert.IsType<QuickSearch>(d.Dialogs[0]);
                Assert.Equal("1004 1004 tab 1", Opened(d));

                d.Get<TextBox>("textBoxSearchValue").Text = "Cole";
                // Return in the value box runs the same quick search; a single hit opens the check
                // without the picker.
                d.Call("textBoxSearchValue_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("1003 1003 tab 1", Opened(d));

                d.Get<TextBox>("textBoxSearchValue").Text = "Nobody";
                d.Call("textBoxSearchValue_KeyDown", null, new KeyEventArgs(Keys.Return));
                // The driver keeps every message of the test, so an earlier search's message comes
                // before the no-records one.
                Assert.Equal(new[] { "1 result loaded.", "No records were found." }, d.Messages.ToArray());
            }
        }

        [Fact]
        public void QuickSearch_ByKeyword_MatchesThatKeywordOnly()
        {
            using (FormDriver d = Open())
            {
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "CHECK_STATUS";
                d.Get<ComboBox>("dropDownListKeyWords").SelectedItem = "Void";
                d.Call("buttonQuickSearch_Click", null, EventArgs.Empty);
                // A keyword field is searched by the keyword list, not the value box; the single
                // Void check opens directly, with no picker.
                Assert.Equal("1004 1004 tab 1", Opened(d));
                Assert.Empty(d.Dialogs);

                // the shown state name and Yes stand for the stored code and 1
                foreach (string[] find in new[] { new[] { "PROP_STATE", "Texas", "1002,1004,1006" }, new[] { "REPORTABLE_1099", "Yes", "1001,1003,1005" } })
                {
                    // These fields match several checks, so the expected routes are read from the
                    // QuickSearch table.
                    d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = find[0];
                    d.Get<ComboBox>("dropDownListKeyWords").SelectedItem = find[1];
                    d.Call("buttonQuickSearch_Click", null, EventArgs.Empty);
                    Assert.Equal(find[2], Routes(Database._dataSetGeneric.Tables["QuickSearch"]));
                }
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "INVOICE_CREATED";
                d.Get<ComboBox>("dropDownListKeyWords").SelectedItem = "Yes";
                d.Call("buttonQuickSearch_Click", null, EventArgs.Empty);
                Assert.Equal("1006 1006 tab 1", Opened(d));

                // each pick of the agent field lists every active agent once
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "AGENT_NAME";
                // Switching away and back refills the keyword list; the assert shows the refill
                // adds no duplicates.
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "COMPANY";
                d.Get<ComboBox>("dropDownListSearchFields").SelectedItem = "AGENT_NAME";
                Assert.Equal(new object[] { "Fisher, Frank", "Green, Grace" }, d.Get<ComboBox>("dropDownListKeyWords").Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void PendingSupportDocsReport_ListsChecksWithoutDocs_AndARowOpensItsCheck()
        {
            using (FormDriver d = Open())
            {
                // Choosing the first report runs it on the selection change alone, filling the
                // pendingdocs table.
                d.Get<ComboBox>("comboBoxReports").SelectedIndex = 0;
                DataTable docs = d.Get<DataSet>("_dataSetReports").Tables["pendingdocs"];
                Assert.Equal("1001,1005", Routes(docs));
                Assert.Equal("Payee ID", d.Get<GridDataBoundGrid>("gridDataBoundGridReports").Binder.InternalColumns["SUPPLIER_CODE"].HeaderText);
                // The grid row is route 1005's table row index plus 1, since grid row 0 is the
                // header; this finds the row however the report sorts.
                d.Call("gridDataBoundGridReports_CellClick", null, new GridCellClickEventArgs(docs.Rows.IndexOf(docs.Select("ROUTE_ID = 1005")[0]) + 1, 1));
                Assert.Equal("1005 1005 tab 1", Opened(d));
            }
        }
    }
}
