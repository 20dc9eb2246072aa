/*
 * Exercises the AP tab's three pages (invoices, new vendors, new addresses) with one test each.
 * Every test opens a form through OpenAP, ticks the first data row, checks that Undo clears the
 * tick, then ticks again and saves. It reads CHK_REG_APPLICATION_DATA and uses History to count
 * the history row the save wrote. It then resets the stored flag by SQL and presses Refresh,
 * expecting the seeded check back in the first row. The finally blocks repeat that reset and
 * delete the history rows, so a failed assert still leaves the seeded checks as the other test
 * classes read them.
 */
using System;
using System.Data;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // The AP tab as apclerk1 on the seeded checks 1003 (invoice not created), 1005 (new vendor), 1006 (new address)
    public class APTests
    {
        /// <summary>
        /// Counts history rows of one route whose NOTES match exactly; each save below must give 1,
        /// so a second row with the same note for that route fails the test.
        /// </summary>
        static int History(int routeId, string notes)
        {
            return Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM CHK_REG_APPROVAL WHERE ROUTE_ID = " + routeId + " AND NOTES = '" + notes + "'"));
        }

        // opens the program on the AP page given; Undo's question is answered OK
        static FormDriver OpenAP(int page)
        {
            FormDriver d = new FormDriver("apclerk1");
            d.Open();
            d.Get<TabControlAdv>("tabControlAdvAP").SelectedIndex = page;
            d.Answer = "OK";
            return d;
        }

        /// <summary>
        /// Runs a toolbar button's click handler by name with a null sender, as if the user had
        /// pressed the button; for example "Save" calls toolStripButtonSave_Click.
        /// </summary>
        static void Toolbar(FormDriver d, string button)
        {
            d.Call("toolStripButton" + button + "_Click", null, EventArgs.Empty);
        }

        [Fact, Trait("User", "apclerk1")]
        public void Invoices_TickUndoTickSaveRefresh()
        {
            using (FormDriver d = OpenAP(0))
                try
                {
                    // an older history row without an approver: the AP row copies the newest one's
                    TestDb.Scalar("INSERT INTO CHK_REG_APPROVAL (ROUTE_ID, APPROVAL_STATUS, NOTES, LAST_MOD_DATE) VALUES (1003, 'pending', 'older', TIMESTAMP '2024-02-20 09:00:00')");
                    // The grid shows the "invoices" table of the form's _dataSet, so the asserts
                    // read the tick as that table's string "0" or "1" rather than from the cell.
                    GridControl grid = d.Get<GridControl>("gridControlInvoices");
                    DataTable invoices = d.Get<DataSet>("_dataSet").Tables["invoices"];
                    // Row 1 is the first data row under the header and column 1 is the tick box;
                    // this click turns INVOICE_CREATED of route 1003 from "0" to "1" in memory
                    // only.
                    FormDriver.ClickCell(grid, 1, 1);
                    Assert.Equal("1", invoices.Rows[0]["INVOICE_CREATED"]);
                    // Undo puts the unsaved tick back to "0", so the second click below starts
                    // again from the seeded state.
                    Toolbar(d, "Undo");
                    Assert.Equal("0", invoices.Rows[0]["INVOICE_CREATED"]);
                    FormDriver.ClickCell(grid, 1, 1);
                    Toolbar(d, "Save");
                    Assert.Contains("Invoice information saved.", d.Messages);
                    Assert.Equal("1", TestDb.Scalar("SELECT INVOICE_CREATED FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 1003"));
                    Assert.Equal(1, History(1003, "AP created invoice"));
                    // Read back from the history row the save wrote; the 'older' row has no last
                    // name, so a match cannot come from it.
                    Assert.Equal("Baker", TestDb.Scalar("SELECT APPROVER_LNAME FROM CHK_REG_APPROVAL WHERE ROUTE_ID = 1003 AND NOTES = 'AP created invoice'"));
                    // With the flag back to '0' in the database, Refresh must list 1003 again as
                    // the first row; ROUTE_ID comes back as a decimal, hence 1003m.
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET INVOICE_CREATED = '0' WHERE ROUTE_ID = 1003");
                    Toolbar(d, "Refresh");
                    Assert.Equal(1003m, invoices.Rows[0]["ROUTE_ID"]);
                }
                finally
                {
                    // Runs even when an assert fails, and deletes the inserted 'older' row along
                    // with the row the save wrote.
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET INVOICE_CREATED = '0' WHERE ROUTE_ID = 1003");
                    TestDb.Scalar("DELETE FROM CHK_REG_APPROVAL WHERE ROUTE_ID = 1003 AND NOTES IN ('AP created invoice', 'older')");
                }
        }

        [Fact, Trait("User", "apclerk1")]
        public void NewVendors_ShortCodeRefusedUndoThenTickSaveRefresh()
        {
            using (FormDriver d = OpenAP(1))
                try
                {
                    // The vendors page binds its grid to the data directly, so the test writes and
                    // reads cell values; column 2 is the supplier code.
                    GridDataBoundGrid grid = d.Get<GridDataBoundGrid>("gridDataBoundGridVendors");
                    // "AB12" has 4 characters, one short of the 5 the tick requires.
                    grid[1, 2].CellValue = "AB12";
                    FormDriver.ClickCell(grid, 1, 1);
                    Assert.Contains("The supplier code must contain at least 5 characters", d.Messages);
                    // The refused tick leaves column 1 at "0".
                    Assert.Equal("0", grid[1, 1].CellValue.ToString());
                    // Undo drops the typed code and shows the seeded NEWV01 again.
                    Toolbar(d, "Undo");
                    Assert.Equal("NEWV01", grid[1, 2].CellValue.ToString());
                    // "V10009" has 6 characters, so the following tick is accepted.
                    grid[1, 2].CellValue = "V10009";
                    FormDriver.ClickCell(grid, 1, 1);
                    Toolbar(d, "Save");
                    Assert.Contains("Vendor information saved.", d.Messages);
                    // One save writes the code and sets both VENDOR_EXISTS and ADDRESS_EXISTS to
                    // 1; the three values are joined into one string so a single compare checks
                    // all of them.
                    Assert.Equal("V10009 1 1", TestDb.Scalar("SELECT SUPPLIER_CODE || ' ' || VENDOR_EXISTS || ' ' || ADDRESS_EXISTS FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 1005"));
                    Assert.Equal(1, History(1005, "AP added new vendor to EMPAC"));
                    // Puts route 1005 back to its seeded values, so Refresh shows NEWV01 in row 1
                    // again.
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET VENDOR_EXISTS = 0, ADDRESS_EXISTS = 0, SUPPLIER_CODE = 'NEWV01' WHERE ROUTE_ID = 1005");
                    Toolbar(d, "Refresh");
                    Assert.Equal("NEWV01", grid[1, 2].CellValue.ToString());
                }
                finally
                {
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET VENDOR_EXISTS = 0, ADDRESS_EXISTS = 0, SUPPLIER_CODE = 'NEWV01' WHERE ROUTE_ID = 1005");
                    TestDb.Scalar("DELETE FROM CHK_REG_APPROVAL WHERE ROUTE_ID = 1005 AND NOTES = 'AP added new vendor to EMPAC'");
                }
        }

        [Fact, Trait("User", "apclerk1")]
        public void NewAddresses_TickUndoTickSaveRefresh()
        {
            using (FormDriver d = OpenAP(2))
                try
                {
                    // As on the invoices page, the addresses grid is checked through its DataTable
                    // "addresses".
                    GridControl grid = d.Get<GridControl>("gridControlAddresses");
                    DataTable addresses = d.Get<DataSet>("_dataSet").Tables["addresses"];
                    FormDriver.ClickCell(grid, 1, 1);
                    Toolbar(d, "Undo");
                    // Compared through ToString, since the resets below write ADDRESS_EXISTS as a
                    // bare number rather than the quoted '0' used for INVOICE_CREATED.
                    Assert.Equal("0", addresses.Rows[0]["ADDRESS_EXISTS"].ToString());
                    FormDriver.ClickCell(grid, 1, 1);
                    Toolbar(d, "Save");
                    Assert.Contains("New Address information saved.", d.Messages);
                    Assert.Equal("1", TestDb.Scalar("SELECT ADDRESS_EXISTS FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 1006").ToString());
                    Assert.Equal(1, History(1006, "AP added new vendor address"));
                    // Clearing the flag in the database lets Refresh list route 1006 again as the
                    // first row.
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET ADDRESS_EXISTS = 0 WHERE ROUTE_ID = 1006");
                    Toolbar(d, "Refresh");
                    Assert.Equal(1006m, addresses.Rows[0]["ROUTE_ID"]);
                }
                finally
                {
                    // Runs even after a failed assert, so route 1006 is left without the flag and
                    // without the history row.
                    TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET ADDRESS_EXISTS = 0 WHERE ROUTE_ID = 1006");
                    TestDb.Scalar("DELETE FROM CHK_REG_APPROVAL WHERE ROUTE_ID = 1006 AND NOTES = 'AP added new vendor address'");
                }
        }
    }
}
