/*
 * Reads the checks whose vendor is not on file into ELTEREL's typed table and writes edits back
 * with one UPDATE per changed row, keyed by ROUTE_ID. The column list in _columns drives the
 * SELECT, the SET clause and the parameters alike.
 */
using System.Data.OracleClient;

namespace CheckReg_Windows.dataSet_NewVendorsTableAdapters
{
    /// <summary>
    /// The AP tab's new vendors: the checks whose vendor is not on file yet (VENDOR_EXISTS = 0). The
    /// typed table is ELTEREL's, which gains VENDOR_EXISTS and ADDRESS_EXISTS on the first Fill. Update
    /// writes the grid's columns back by ROUTE_ID.
    /// </summary>
    public class CHK_REG_APPLICATION_DATATableAdapter_NewVendor : System.ComponentModel.Component
    {
        /// <summary>
        /// The order here is the order of the SELECT list, the SET clause and the parameters;
        /// ROUTE_ID is selected on its own as the key and never set.
        /// </summary>
        private static string[] _columns = { "VENDOR_EXISTS", "SUPPLIER_CODE", "SUPPLIER_NAME", "TAX_ID", "SUPPLIER_ADDRESS",
                                             "SUPPLIER_CITY", "SUPPLIER_STATE", "SUPPLIER_ZIP_CODE", "PAYMENT_FOR", "ADDRESS_EXISTS" };
        private OracleDataAdapter _adapter;

        public CHK_REG_APPLICATION_DATATableAdapter_NewVendor()
        {
            ClearBeforeFill = true;
            OracleConnection connection = new OracleConnection(Properties.Settings.Default.ConnectionString);
            _adapter = new OracleDataAdapter("SELECT " + string.Join(", ", _columns) + ", ROUTE_ID FROM CHK_REG_APPLICATION_DATA WHERE VENDOR_EXISTS = 0", connection);
            string sets = "";
            _adapter.UpdateCommand = new OracleCommand(null, connection);
            foreach (string column in _columns)
            {
                // The first column gives "VENDOR_EXISTS = :VENDOR_EXISTS"; later ones add ", "
                // before theirs.
                sets += ((sets == "") ? "" : ", ") + column + " = :" + column;
                _adapter.UpdateCommand.Parameters.Add(new OracleParameter(column, OracleType.VarChar, 0, column));
            }
            // The key reads the row's Original version, so a row whose ROUTE_ID was edited still
            // updates the database row it was loaded from.
            OracleParameter key = _adapter.UpdateCommand.Parameters.Add(new OracleParameter("Original_ROUTE_ID", OracleType.Number, 0, "ROUTE_ID"));
            key.SourceVersion = System.Data.DataRowVersion.Original;
            _adapter.UpdateCommand.CommandText = "UPDATE CHK_REG_APPLICATION_DATA SET " + sets + " WHERE ROUTE_ID = :Original_ROUTE_ID";
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(ELTEREL.CHK_REG_APPLICATION_DATADataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return _adapter.Fill(dataTable);
        }

        /// <summary>
        /// Only an UpdateCommand is set, so only modified rows can be written.
        /// </summary>
        public int Update(ELTEREL.CHK_REG_APPLICATION_DATADataTable dataTable)
        {
            return _adapter.Update(dataTable);
        }
    }
}
