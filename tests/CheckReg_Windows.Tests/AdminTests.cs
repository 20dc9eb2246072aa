/*
 * Drives the Admin tab's four grids as admin1: checkbooks, keywords, agents and approvers. Each
 * test starts from freshly loaded static admin DataSets and opens a new form on one sub-tab. It
 * adds rows with New, fills cells through Edit and saves, then checks the database with Count.
 * Header-click sorts are checked with Sorts, and rows are deleted with the Delete button after
 * Click makes them current. The helpers act as the user by calling the form's private handlers by
 * name. The final asserts compare the whole list of messages, so they fix both the order and the
 * number of dialogs raised.
 */
using System;
using System.Data;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // The Admin tab's four grids: New, edits through the grid's cells, Save, sort by header clicks, Delete.
    // Rows are added with values no seeded list shows and deleted again.
    public class AdminTests
    {
        /// <summary>
        /// Selects main tab 2, the Admin tab, then the given sub-tab: 0 checkbooks, 1 keywords, 2
        /// agents, 3 approvers.
        /// </summary>
        static FormDriver Open(int adminTab)
        {
            // the admin DataSets are static: each test loads them afresh into its own form
            Database._dataSetCheckbooks = Database._dataSetKeywords = Database._dataSetAgents = Database._dataSetApprovers = null;
            FormDriver d = new FormDriver("admin1");
            d.Open();
            d.Get<TabControlAdv>("tabControlMain").SelectedIndex = 2;
            d.Get<TabControlAdv>("tabControlAdmin").SelectedIndex = adminTab;
            // Lets the events queued by the tab changes run, so the sub-tab's grid is loaded
            // before the test edits it.
            FormDriver.Pump();
            return d;
        }

        // a click on a grid cell (row 0 is the header), as the grid reports it to the form
        static void Click(FormDriver d, string grid, int row, int col)
        {
            GridControl g = d.Get<GridControl>(grid);
            // Moving the current cell before raising CellClick makes the clicked row current,
            // which is the row the Delete handlers act on; with row 0 the click lands on a header
            // and sorts instead.
            FormDriver.Call(g.CurrentCell, "MoveTo", row, col);
            d.Call(grid + "_CellClick", g, new GridCellClickEventArgs(row, col));
        }

        /// <summary>
        /// values[0] goes to column 1, values[1] to column 2 and so on; a null skips its column, so
        /// Edit(d, g, 1, null, null, null, "West") changes only column 4.
        /// </summary>
        static void Edit(FormDriver d, string grid, int row, params object[] values)
        {
            for (int c = 1; c <= values.Length; c++)
                if (values[c - 1] != null) d.Get<GridControl>(grid)[row, c].CellValue = values[c - 1];
        }

        /// <summary>
        /// Clicks each column's header in turn and records the view's Sort after every click, each
        /// entry ending with ';'; two clicks on column 13 give "SEQUENCE_NO ASC;SEQUENCE_NO DESC;".
        /// </summary>
        static string Sorts(FormDriver d, string grid, string view, params int[] cols)
        {
            string s = "";
            foreach (int c in cols) { Click(d, grid, 0, c); s += d.Get<DataView>(view).Sort + ";"; }
            return s;
        }

        /// <summary>
        /// Returns the number of rows the query fills into a throwaway DataSet, read through the
        /// program's own Database class.
        /// </summary>
        static int Count(string sql)
        {
            DataSet ds = new DataSet();
            return new Database(sql)._dataAdapterGeneric.Fill(ds, "t");
        }

        [Fact]
        public void Checkbooks_NewEditSaveSortDelete()
        {
            using (FormDriver d = Open(0))
            {
                // New puts the blank row at grid row 1, where Edit writes the seven values.
                d.Call("buttonNewCheckbook_Click", null, EventArgs.Empty);
                Edit(d, "gridControlCheckbooks", 1, "9100", "9199", "2025-03-01", "tester", "rcv", "Issued", "Someone");
                d.Call("buttonSaveCheckbook_Click", null, EventArgs.Empty);
                // The LAST_MOD_USER condition shows that the save stamps the logged-in user.
                Assert.Equal(1, Count("SELECT * FROM CHK_REG_CHECKBOOK_ADMIN WHERE BEGIN_CHECK_NO = '9100' AND ISSUED_BY = 'tester' AND CHECKBOOK_STATUS = 'Issued' AND LAST_MOD_USER = 'admin1'"));
                Assert.Equal("SEQUENCE_NO ASC;SEQUENCE_NO DESC;", Sorts(d, "gridControlCheckbooks", "_dvCheckbooks", 13, 13));
                // After the descending sort, row 1 holds the new checkbook, as the delete message
                // naming 9100 - 9199 confirms.
                Click(d, "gridControlCheckbooks", 1, 2);
                d.Call("buttonDeleteCheckbook_Click", null, EventArgs.Empty);
                // The whole message list is compared, so an extra dialog or a different order
                // fails; the row being gone below shows that the delete question was accepted.
                Assert.Equal(new[] { "Checkbook Data saved.", "The checkbook 9100 - 9199 will be permanently deleted. Do you wish to proceed" }, d.Messages.ToArray());
                Assert.Equal(0, Count("SELECT * FROM CHK_REG_CHECKBOOK_ADMIN WHERE BEGIN_CHECK_NO = '9100'"));
            }
        }

        [Fact]
        public void Keywords_NewEditSaveSortDelete()
        {
            using (FormDriver d = Open(1))
            {
                // two new rows before a save get two sequence numbers
                d.Call("buttonNewKeyword_Click", null, EventArgs.Empty);
                d.Call("buttonNewKeyword_Click", null, EventArgs.Empty);
                Edit(d, "gridControlKeywords", 1, "I11 Category", "I11Kw", "note");
                Edit(d, "gridControlKeywords", 2, "I11 Category", "I11Kw2", "note");
                d.Call("buttonSaveKeywords_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT * FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'I11 Category' AND KEYWORD = 'I11Kw' AND COMMENTS = 'note'"));
                // Both rows were saved together, and DISTINCT gives 2 only if they received
                // different sequence numbers.
                Assert.Equal(2, Count("SELECT DISTINCT SEQUENCE_NO FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'I11 Category'"));
                Assert.Equal("KEYWORD ASC;KEYWORD DESC;", Sorts(d, "gridControlKeywords", "_dvKeywords", 2, 2));
                foreach (string keyword in new[] { "I11Kw", "I11Kw2" })
                {
                    // DataView.Find searches on the view's sort column, here KEYWORD from the
                    // header clicks above; its 0-based index plus 1 skips the header row, and it
                    // is looked up again for the second keyword because the first delete moves the
                    // rows.
                    Click(d, "gridControlKeywords", d.Get<DataView>("_dvKeywords").Find(keyword) + 1, 2);
                    d.Call("buttonDeleteKeyword_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "Keywords Data saved.", "The keyword I11Kw will be permanently deleted. Do you wish to proceed",
                    "The keyword I11Kw2 will be permanently deleted. Do you wish to proceed" }, d.Messages.ToArray());
                Assert.Equal(0, Count("SELECT * FROM CHK_REG_KEYWORDS WHERE KEYWORD_CATEGORY = 'I11 Category'"));
            }
        }

        // Also: a save after another agent was deleted, and after a check save (nothing pending in _dataSet)
        // with the keyword and approver tabs never opened; each header sorts on its own direction.
        [Fact]
        public void Agents_NewEditSaveDelete_AndEachHeaderSortsAscendingFirst()
        {
            using (FormDriver d = Open(2))
            {
                // Each agent is added and saved on its own, so two "Agents Data saved." messages
                // come first.
                foreach (string first in new[] { "Ann", "Bo" })
                {
                    d.Call("buttonNewAgent_Click", null, EventArgs.Empty);
                    // Column 5 is the agent id, 6 the first name and 7 the last name; the save
                    // joins the names into AGENT_NAME as "last, first".
                    Edit(d, "gridControlAgents", 1, "Land", "Inactive", "Contractor", "East", "ZZ" + first, first, "Zz");
                    d.Call("buttonSaveAgents_Click", null, EventArgs.Empty);
                }
                Assert.Equal(2, Count("SELECT * FROM CHK_REG_AGENTS WHERE AGENT_ID LIKE 'ZZ%' AND AGENT_NAME LIKE 'Zz, %' AND AGENT_TYPE = 'Contractor'"));
                // a first name edited before another agent's delete is written with its display name
                Edit(d, "gridControlAgents", 1, null, null, null, null, null, "Cy");
                // The newest agent sits in row 1, so row 2 holds the agent added first, whose
                // delete message follows.
                Click(d, "gridControlAgents", 2, 5);
                d.Call("buttonDeleteAgent_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT * FROM CHK_REG_AGENTS WHERE AGENT_ID = 'ZZBo' AND AGENT_NAME = 'Zz, Cy'"));
                // Marks every row of the form's check DataSet unchanged, the state a check save
                // leaves behind.
                d.Get<DataSet>("_dataSet").AcceptChanges();
                // Column 4 is the region, and only that column changes.
                Edit(d, "gridControlAgents", 1, null, null, null, "West");
                d.Call("buttonSaveAgents_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT * FROM CHK_REG_AGENTS WHERE AGENT_ID LIKE 'ZZ%' AND REGION = 'West'"));
                Click(d, "gridControlAgents", 1, 5);
                d.Call("buttonDeleteAgent_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Agents Data saved.", "Agents Data saved.", "The agent Zz, Ann will be permanently deleted. Do you wish to proceed",
                    "Agents Data saved.", "The agent Zz, Cy will be permanently deleted. Do you wish to proceed" }, d.Messages.ToArray());
                Assert.Equal(0, Count("SELECT * FROM CHK_REG_AGENTS WHERE AGENT_ID LIKE 'ZZ%'"));
                // Each header's first click sorts ascending even when another column was sorted
                // last; column 10, clicked twice, flips to descending.
                Assert.Equal("AGENT_FNAME ASC;AGENT_LNAME ASC;LAST_MOD_DATE ASC;LAST_MOD_USER ASC;LAST_MOD_USER DESC;",
                    Sorts(d, "gridControlAgents", "_dvAgents", 6, 7, 9, 10, 10));
            }
        }

        [Fact]
        public void Approvers_NewEditSaveDelete_AndEachHeaderSortsAscendingFirst()
        {
            using (FormDriver d = Open(3))
            {
                d.Call("buttonNewApprover_Click", null, EventArgs.Empty);
                // "0" is what unticking the Active check box stores
                Edit(d, "gridControlApprovers", 1, "E9911", "Zz", "Ann", "zz@corp.example", "0", "2500", "zz1", "i11");
                d.Call("buttonSaveApprovers_Click", null, EventArgs.Empty);
                // Only column 8, the comments, changes; the second save must update the row saved
                // before rather than add another, as the count of 1 below shows.
                Edit(d, "gridControlApprovers", 1, null, null, null, null, null, null, null, "i11 edited");
                d.Call("buttonSaveApprovers_Click", null, EventArgs.Empty);
                Assert.Equal(1, Count("SELECT * FROM CHK_REG_APPROVERS WHERE EMP_NO = 'E9911' AND ACTIVE = '0' AND MAP_AUTHORITY = 2500 AND USER_ID = 'zz1' AND COMMENTS = 'i11 edited'"));
                Click(d, "gridControlApprovers", 1, 2);
                d.Call("buttonDeleteApprover_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Approvers Data saved.", "Approvers Data saved.", "The approver with employee ID: E9911 will be permanently deleted. Do you wish to proceed" }, d.Messages.ToArray());
                Assert.Equal(0, Count("SELECT * FROM CHK_REG_APPROVERS WHERE EMP_NO = 'E9911'"));
                // Columns 6, 7 and 8 are MAP_AUTHORITY, USER_ID and COMMENTS; the second click on
                // column 8 flips it to descending.
                Assert.Equal("MAP_AUTHORITY ASC;USER_ID ASC;COMMENTS ASC;COMMENTS DESC;", Sorts(d, "gridControlApprovers", "_dvApprovers", 6, 7, 8, 8));
            }
        }
    }
}
