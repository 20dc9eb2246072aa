/*
 * Builds the SELECT and INSERT text for CHK_REG_APPLICATION_DATA from the columns of ELTEREL's
 * typed table, so both statements list the columns in that table's order. Fill reads rows through
 * the SELECT into a typed table. Both commands share one connection, which the data adapter opens
 * and closes around each Fill.
 */
namespace CheckReg_Windows.ELTERELTableAdapters {
    using System.Data;
    using System.Data.OracleClient;
    
    /// <summary>
    /// The rest of the adapter whose Insert is in CHK_REG_APPLICATION_DATATableAdapter.Designer.cs: its
    /// connection, and the adapter with the SELECT and INSERT over ELTEREL's columns, in their order.
    /// </summary>
    public partial class CHK_REG_APPLICATION_DATATableAdapter {
        
        private OracleDataAdapter _adapter;
        
        public CHK_REG_APPLICATION_DATATableAdapter() {
            this.ClearBeforeFill = true;
            OracleConnection connection = new OracleConnection(global::CheckReg_Windows.Properties.Settings.Default.ConnectionString);
            string columns = "";
            string values = "";
            this._adapter = new OracleDataAdapter();
            this._adapter.InsertCommand = new OracleCommand(null, connection);
            // A fresh typed table is made only to read its column list; for columns A and B the
            // loop yields "A, B" and ":A, :B".
            foreach (DataColumn column in new ELTEREL.CHK_REG_APPLICATION_DATADataTable().Columns) {
                columns += ((columns == "") ? "" : ", ") + column.ColumnName;
                values += ((values == "") ? ":" : ", :") + column.ColumnName;
                this._adapter.InsertCommand.Parameters.Add(new OracleParameter(column.ColumnName, null));
            }
            this._adapter.SelectCommand = new OracleCommand("SELECT " + columns + " FROM CHK_REG_APPLICATION_DATA", connection);
            this._adapter.InsertCommand.CommandText = "INSERT INTO CHK_REG_APPLICATION_DATA (" + columns + ") VALUES (" + values + ")";
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private OracleDataAdapter Adapter {
            get { return this._adapter; }
        }
        
        /// <summary>
        /// Unless ClearBeforeFill is false, old rows are removed first, so a repeated Fill does not
        /// keep the last one's rows; returns the count the adapter added.
        /// </summary>
        public virtual int Fill(ELTEREL.CHK_REG_APPLICATION_DATADataTable dataTable) {
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
}
