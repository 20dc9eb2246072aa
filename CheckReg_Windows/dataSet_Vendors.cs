/*
 * Wraps one table, CHK_REG_VENDORS, in a DataSet and fills it with every column and row of the
 * database table of that name.
 */
using System.Data;
using System.Data.OracleClient;

namespace CheckReg_Windows
{
    /// <summary>
    /// The vendors kept by CheckReg (CHK_REG_VENDORS); Fill gives the table its columns.
    /// </summary>
    public class dataSet_Vendors : DataSet
    {
        public dataSet_Vendors()
        {
            DataSetName = "dataSet_Vendors";
            // The table starts without columns; Fill adds them from the query result.
            Tables.Add("CHK_REG_VENDORS");
        }

        public DataTable CHK_REG_VENDORS
        {
            get { return Tables["CHK_REG_VENDORS"]; }
        }
    }
}

namespace CheckReg_Windows.dataSet_VendorsTableAdapters
{
    public class CHK_REG_VENDORSTableAdapter : System.ComponentModel.Component
    {
        private OracleDataAdapter _adapter = new OracleDataAdapter("SELECT * FROM CHK_REG_VENDORS", new OracleConnection(Properties.Settings.Default.ConnectionString));

        public CHK_REG_VENDORSTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// ClearBeforeFill empties the table first, so a refill replaces the rows instead of adding
        /// to them.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return _adapter.Fill(dataTable);
        }
    }
}
