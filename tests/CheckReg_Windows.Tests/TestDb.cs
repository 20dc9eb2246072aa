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
    }
}
