using System.Data;
using System.Data.OracleClient;

namespace CheckReg_Windows.Tests
{
    // Reads and writes the test database on the program's own connection setting.
    static class TestDb
    {
        // runs sql and returns its first value; :routeId in the sql is bound to routeId
        public static object Scalar(string sql, int routeId = 0)
        {
            using (OracleConnection conn = new OracleConnection(Database.ConnectionString))
            {
                conn.Open();
                OracleCommand cmd = new OracleCommand(sql, conn);
                if (sql.Contains(":routeId")) cmd.Parameters.AddWithValue("routeId", routeId);
                return cmd.ExecuteScalar();
            }
        }

        // a check's stored row; with copyTo, a copy of it is first stored under that route id
        public static DataRow Check(int routeId, int copyTo = 0)
        {
            using (OracleConnection conn = new OracleConnection(Database.ConnectionString))
            {
                OracleDataAdapter adapter = new OracleDataAdapter("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = " + routeId, conn);
                DataTable t = new DataTable();
                adapter.Fill(t);
                if (copyTo > 0)
                {
                    t.Rows[0].SetAdded();
                    t.Rows[0]["ROUTE_ID"] = copyTo;
                    new OracleCommandBuilder(adapter);
                    adapter.Update(t);
                }
                return t.Rows[0];
            }
        }
    }
}
