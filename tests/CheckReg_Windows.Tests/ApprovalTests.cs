/*
 * Tests the Approval tab as approver1 on a check that each test inserts for itself. The check is a
 * copy of seeded check 1002 under a random route id, so the pending list can be searched for that
 * one row. xUnit builds a new instance per test, so each test gets its own FormDriver from the
 * field initializer. Dispose closes the form and deletes the test's history and check rows. The
 * test finds its check through the static Database._dataSetGeneric "pending" table that feeds the
 * approval grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // The Approval tab as approver1, on an Issued check of the test's own (a copy of seeded check 1002)
    public class ApprovalTests : IDisposable
    {
        /// <summary>
        /// Next's upper bound is exclusive, so ids run from 9000000 to 9999998, well above seeded
        /// ids such as 1002.
        /// </summary>
        readonly int routeId = new Random().Next(9000000, 9999999);
        readonly FormDriver d = new FormDriver("approver1");

        void AddIssuedCheck()
        {
            // Copies only the listed columns of check 1002 under the bound :routeId, so the copy
            // keeps 1002's status and the other columns get the table's defaults.
            TestDb.Scalar("INSERT INTO CHK_REG_APPLICATION_DATA (ROUTE_ID, SUPPLIER_CODE, SUPPLIER_NAME, GRAND_TOTAL, CHECK_NO, CHECK_DATE, " +
                "CHECK_STATUS, PAYMENT_METHOD, CHECK_AUTHORIZATION_TYPE, COMPANY, ORIGINATOR) SELECT :routeId, SUPPLIER_CODE, SUPPLIER_NAME, " +
                "GRAND_TOTAL, CHECK_NO, CHECK_DATE, CHECK_STATUS, PAYMENT_METHOD, CHECK_AUTHORIZATION_TYPE, COMPANY, ORIGINATOR " +
                "FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 1002", routeId);
        }

        public void Dispose()
        {
            // Disposes the form first, then deletes the test's history rows and its check, whether
            // or not the test failed.
            d.Dispose();
            TestDb.Scalar("DELETE FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :routeId", routeId);
            TestDb.Scalar("DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", routeId);
        }

        int TimesListed()
        {
            // Counts the check's rows in the static "pending" table: 0 means it is not listed, and
            // more than 1 means it is listed twice.
            return Database._dataSetGeneric.Tables["pending"].Select("ROUTE_ID = " + routeId).Length;
        }

        // opens the approval tab and clicks the test's check in its grid as a user does, making its row current
        void OpenFromPendingList()
        {
            // Inserting before Open means the first load of the pending list already holds the
            // check.
            AddIssuedCheck();
            d.Open();
            d.Get<TabControlAdv>("tabControlMain").SelectedIndex = 4;
            DataTable pending = Database._dataSetGeneric.Tables["pending"];
            // Finds the check's index in the pending table; adding 1 for the header gives its grid
            // row.
            int row = pending.Rows.IndexOf(pending.Select("ROUTE_ID = " + routeId)[0]);
            FormDriver.ClickCell(d.Get<GridDataBoundGrid>("gridDataBoundGridApproval"), row + 1, 1);
            FormDriver.Pump();
        }

        [Fact, Trait("User", "approver1")]
        public void PendingList_ShowsIssuedChecksOnceOnEachVisit_AndRefreshRereadsIt_EvenWithACellEditOpen()
        {
            d.Open();
            TabControlAdv tabs = d.Get<TabControlAdv>("tabControlMain");
            tabs.SelectedIndex = 4;
            // The check is inserted after the tab has loaded its list, so it must stay unlisted
            // until Refresh.
            AddIssuedCheck();
            Assert.Equal(0, TimesListed());
            // the user has pressed F2 in the list: its current cell is being edited when Refresh empties the list
            DataGridView list = (DataGridView)d.Get<GridDataBoundGrid>("gridDataBoundGridApproval").Controls[0];
            list.Focus();
            FormDriver.Call(list, "ProcessF2Key", Keys.F2);
            Assert.True(list.IsCurrentCellInEditMode);
            // Refresh rereads the list even though a cell edit is open, and lists the new check
            // once.
            d.Call("toolStripButtonRefresh_Click", null, EventArgs.Empty);
            Assert.Equal(1, TimesListed());
            // Leaving the tab and coming back still lists the check once, not twice.
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 4;
            Assert.Equal(1, TimesListed());
            Assert.Equal("Payee", d.Get<GridDataBoundGrid>("gridDataBoundGridApproval").Binder.InternalColumns["SUPPLIER_NAME"].HeaderText);
        }

        [Fact, Trait("User", "approver1")]
        public void PendingCheck_OpensReadOnlyWithTheApproveBox()
        {
            OpenFromPendingList();
            // Clicking the pending row switches to main tab 1 and loads the check into the form's
            // _dataSet.
            Assert.Equal(1, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            Assert.Equal(routeId.ToString(), d.Get<DataSet>("_dataSet").Tables["CHK_REG_APPLICATION_DATA"].Rows[0]["ROUTE_ID"].ToString());
            Assert.True(d.Get<TextBox>("textBoxVendorName").ReadOnly);
            Assert.True(d.Get<GroupBox>("groupBoxApproveReject").Visible);
            Assert.True(d.Get<Button>("buttonApproval").Enabled);
        }

        // the approver scrolls down to the Approve box, then leaves Notes alone or types a note (which goes into the history row)
        [Theory, Trait("User", "approver1")]
        [InlineData("radioButtonApprove", "Approved", "")]
        [InlineData("radioButtonReject", "Void", "too high")]
        public void ApproveOrReject_WritesHistoryAndStatus_MailsAP_AndShowsTheListAgain_WhoseNextCheckCanBeScrolled(string radio, string status, string notes)
        {
            OpenFromPendingList();
            Panel check = d.Get<Panel>("panelCheckRemitt");
            // The check's panel must scroll to reach the Approve box, so the scroll position is
            // set to the box's Top, as a user scrolling down would.
            Assert.True(check.VerticalScroll.Visible);
            check.AutoScrollPosition = new System.Drawing.Point(0, d.Get<GroupBox>("groupBoxApproveReject").Top);
            d.Get<RadioButton>(radio).Checked = true;
            if (notes != "")
                d.Get<TextBox>("textBoxNotes").Text = notes;
            // Mail sent before this mark is ignored by Received below.
            long mark = MailSink.Mark();
            d.Call("buttonApproval_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "The approval status has been updated." }, d.Messages.ToArray());
            // CHECK_STATUS takes the chosen status and APPROVED_BY takes the approver's full name.
            Assert.Equal(status + " Bob Baker", TestDb.Scalar("SELECT CHECK_STATUS || ' ' || APPROVED_BY FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :routeId", routeId));
            // With empty notes the joined string reads "Approved//" followed by the approver's
            // mail address, showing that no note was stored.
            Assert.Equal(status + "/" + notes + "/approver1@corp.example", TestDb.Scalar("SELECT APPROVAL_STATUS || '/' || NOTES || '/' || APPROVER_EMAIL FROM CHK_REG_APPROVAL WHERE ROUTE_ID = :routeId", routeId));
            Assert.True(MailSink.Received(mark, "A check was processed by an approver", "by approver1"));
            // After the update the form returns to tab 4, and the check is no longer pending.
            Assert.Equal(4, d.Get<TabControlAdv>("tabControlMain").SelectedIndex);
            Assert.Equal(0, TimesListed());
            // The next listed check opens from row 1 with its panel scrollable again.
            FormDriver.ClickCell(d.Get<GridDataBoundGrid>("gridDataBoundGridApproval"), 1, 1);
            FormDriver.Pump();
            Assert.True(check.VerticalScroll.Visible);
        }
    }
}
