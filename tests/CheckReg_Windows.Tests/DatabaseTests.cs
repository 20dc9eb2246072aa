/*
 * Checks the data layer against the seeded database through a generic adapter built from a SQL
 * string, a date-range query, the typed ELTEREL adapter's insert, and the new-vendor adapter's
 * update. The tests that write restore the seed afterwards through TestDb, so the other tests see
 * the same rows.
 */
using System;
using System.Data;
using CheckReg_Windows.dataSet_NewVendorsTableAdapters;
using Xunit;

namespace CheckReg_Windows.Tests
{
    // The data layer against the MariaDB of stubs/mariadb.sh and its seed (CheckReg_Windows/db)
    public class DatabaseTests
    {
        [Fact]
        public void GenericAdapter_FillsTheIssuedChecksForApproval()
        {
            DataSet ds = new DataSet();
            // Database takes the SQL in its constructor. Fill returns the number of rows it added,
            // and the seed holds two Issued checks.
            int rows = new Database("SELECT ORIGINATOR, SUPPLIER_CODE, SUPPLIER_NAME, CHECK_NO, CHECK_DATE, GRAND_TOTAL, CHECK_STATUS, ROUTE_ID, COMPANY FROM CHK_REG_APPLICATION_DATA WHERE CHECK_STATUS = 'Issued' ORDER BY CHECK_DATE DESC")._dataAdapterGeneric.Fill(ds, "pending");
            Assert.Equal(2, rows);
            // ROUTE_ID comes back as a boxed decimal, so the expected value must be 1005m, since
            // an int 1005 would not be equal. The descending CHECK_DATE order puts route 1005
            // first.
            Assert.Equal(1005m, ds.Tables["pending"].Rows[0]["ROUTE_ID"]);
        }

        [Fact]
        public void SearchByDateRange_UsesToDate()
        {
            DataSet ds = new DataSet();
            // The range is written with to_date, as the program's searches write it. The seed has
            // two checks inside it.
            new Database("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE CHECK_DATE BETWEEN to_date('2024-02-01','YYYY-MM-DD') AND to_date('2024-02-28','YYYY-MM-DD')")._dataAdapterGeneric.Fill(ds, "SearchResults");
            Assert.Equal(2, ds.Tables["SearchResults"].Rows.Count);
        }

        [Fact]
        public void ELTERELInsert_BindsItsParametersByName()
        {
            ELTERELTableAdapters.CHK_REG_APPLICATION_DATATableAdapter adapter = new ELTERELTableAdapters.CHK_REG_APPLICATION_DATATableAdapter();
            // The finally block deletes route 9001 even when an assertion fails, so a rerun does
            // not insert a duplicate key.
            try
            {
                // Insert takes every column by position. The comment holds a quote and a colon,
                // which would break if the values were pasted into the SQL text instead of bound
                // as parameters.
                adapter.Insert(9001, "V10001", "Acme Farms", "P1001", null, "admin1", "01.200.3.44.5.6", null, null, 12.5m, "9001", new DateTime(2024, 4, 1), null, null, null, null, null, null, null, null, null, null, null, null, null, "it's: a note", null, null, null, null, null, null, "1", null, null, null, null, null, "ROW Check", null, "Standard", "Pending", null, null, null, null, null, "0", "SELSARIX", null, null);
                ELTEREL ap = new ELTEREL();
                adapter.Fill(ap.CHK_REG_APPLICATION_DATA);
                // FindByROUTE_ID looks rows up by ROUTE_ID as the table's key. It gives null if
                // the insert did not land, and the next line then throws.
                ELTEREL.CHK_REG_APPLICATION_DATARow row = ap.CHK_REG_APPLICATION_DATA.FindByROUTE_ID(9001);
                Assert.Equal("it's: a note", row.COMMENTS);
                Assert.Equal(12.5m, row.GRAND_TOTAL);
                Assert.Equal("Standard", row.CHECK_AUTHORIZATION_TYPE);
            }
            finally { TestDb.Scalar("DELETE FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = 9001"); }
        }

        [Fact]
        public void NewVendorAdapter_SavesAVendorAsOnFile()
        {
            CHK_REG_APPLICATION_DATATableAdapter_NewVendor adapter = new CHK_REG_APPLICATION_DATATableAdapter_NewVendor();
            ELTEREL newVendors = new ELTEREL();
            // The finally block puts back the seed's unmatched vendor for route 1005, whatever the
            // assertions do.
            try
            {
                // This adapter fills only the rows still waiting for a vendor, and the seed has
                // one.
                Assert.Equal(1, adapter.Fill(newVendors.CHK_REG_APPLICATION_DATA));
                DataRow row = newVendors.CHK_REG_APPLICATION_DATA.Rows[0];
                Assert.Equal(1005m, row["ROUTE_ID"]);
                row["VENDOR_EXISTS"] = 1;
                row["SUPPLIER_CODE"] = "V10004";
                // Update writes the one modified row back.
                Assert.Equal(1, adapter.Update(newVendors.CHK_REG_APPLICATION_DATA));
                // With VENDOR_EXISTS set, the row no longer matches the adapter's query, so a
                // refill adds nothing.
                Assert.Equal(0, adapter.Fill(newVendors.CHK_REG_APPLICATION_DATA));
            }
            finally { TestDb.Scalar("UPDATE CHK_REG_APPLICATION_DATA SET VENDOR_EXISTS = 0, SUPPLIER_CODE = 'NEWV01' WHERE ROUTE_ID = 1005"); }
        }
    }
}
