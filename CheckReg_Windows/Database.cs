using System.Data;
using System.Data.OracleClient;

namespace CheckReg_Windows
{
    /// <summary>
    /// Database holds the connection string, the DataSets shared by the forms, and a generic
    /// adapter for a given SELECT.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// The generic DataSet exists from the start; the admin DataSets stay null until their
        /// tab loads them.
        /// </summary>
        public static DataSet _dataSetGeneric = new DataSet();
        public static DataSet _dataSetCheckbooks;
        public static DataSet _dataSetKeywords;
        public static DataSet _dataSetApprovers;
        public static DataSet _dataSetAgents;

        public OracleDataAdapter _dataAdapterGeneric;

        public Database()
        {
        }

        /// <summary>
        /// Builds the generic adapter for sql on its own connection, which Fill opens and closes.
        /// </summary>
        public Database(string sql)
        {
            _dataAdapterGeneric = new OracleDataAdapter(sql, new OracleConnection(ConnectionString));
        }

        /// <summary>
        /// The ConnectionString setting of the application's config file.
        /// </summary>
        public static string ConnectionString
        {
            get { return Properties.Settings.Default.ConnectionString; }
        }

        /// <summary>
        /// Names from the vendor views may carry escaped ampersands, e.g. "Smith &amp; Sons"
        /// becomes "Smith & Sons".
        /// </summary>
        public static string HandleAmpersands(string s)
        {
            return s.Replace("&amp;", "&");
        }
    }
}
