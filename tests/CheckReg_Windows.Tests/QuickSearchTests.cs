/*
 * Checks that QuickSearch.ExecuteSearch returns the hit count and puts the hits first in the
 * static Database._dataSetGeneric, keeping any tables already there.
 */
using System.Data;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class QuickSearchTests
    {
        [Fact]
        public void ExecuteSearch_PutsTheHitsFirstInTheGenericDataSet_AndCountsThem()
        {
            // A table added beforehand shows that the hits go in front of it and that it survives.
            Database._dataSetGeneric.Tables.Add("pending");
            int rows = new QuickSearch().ExecuteSearch("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE CHECK_STATUS LIKE '%Issued%'");
            Assert.Equal(2, rows);
            DataTable hits = Database._dataSetGeneric.Tables[0];
            Assert.Equal("1002", hits.Rows[0]["ROUTE_ID"].ToString());
            Assert.Equal("1005", hits.Rows[1]["ROUTE_ID"].ToString());
            Assert.True(Database._dataSetGeneric.Tables.Contains("pending"));
            // The dataset is static and shared by all tests, so the extra table is removed here.
            Database._dataSetGeneric.Tables.Remove("pending");
        }
    }
}
