// Stand-in for System.Data.OracleClient (the .NET Framework's Oracle provider): the members CheckReg calls,
// handed on to MySqlConnector against the local MariaDB in sql_mode=ORACLE (stubs/mariadb.sh).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// Forwards the Oracle provider's connection, command, parameter, adapter and reader calls to a
    /// MySqlConnector connection held in OracleConnection.Inner. An OracleCommand builds a new
    /// MySqlCommand from its text each time it runs and copies only its input parameters into it.
    /// After ExecuteNonQuery, each non-input parameter is read back from a session variable of the
    /// same name. OracleDataAdapter raises RowUpdating so that OracleCommandBuilder can supply row
    /// commands with ":pN" placeholders. OracleDataReader wraps the MySqlConnector reader and
    /// returns database nulls as OracleNumber.Null.
    /// </summary>
    public enum OracleType { Char, DateTime, Number, VarChar }

    public sealed class OracleConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        private string _connectionString = "";

        public OracleConnection() { }
        public OracleConnection(string connectionString) { ConnectionString = connectionString; }

        // Data Source "host[:port][/service]" names the server, the user's schema is the database; the
        // OracleClient-only keywords are dropped.
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                DbConnectionStringBuilder ora = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                MySqlConnectionStringBuilder my = new MySqlConnectionStringBuilder { AllowUserVariables = true, TreatTinyAsBoolean = false };
                object v;
                if (ora.TryGetValue("Data Source", out v))
                {
                    string[] hostPort = v.ToString().Split('/')[0].Split(':');
                    my.Server = hostPort[0];
                    if (hostPort.Length > 1) my.Port = uint.Parse(hostPort[1]);
                }
                if (ora.TryGetValue("User ID", out v)) { my.UserID = v.ToString(); my.Database = v.ToString(); }
                if (ora.TryGetValue("Password", out v)) my.Password = v.ToString();
                Inner.ConnectionString = my.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        // A server that is not there fails as Oracle's client does when no listener answers.
        public override void Open()
        {
            // OracleClient reports a missing listener as an OracleException, but this stub throws
            // an InvalidOperationException that carries the same ORA-12541 text. Any other
            // MySqlException passes through unchanged.
            try { Inner.Open(); }
            catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.UnableToConnectToHost) { throw new InvalidOperationException("ORA-12541: TNS:no listener", e); }
        }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        /// <summary>
        /// This stub throws NotSupportedException, so BeginTransaction fails here, unlike
        /// OracleClient, which starts an Oracle transaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        public new OracleCommand CreateCommand() { return new OracleCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection _parameters = new OracleParameterCollection();

        public OracleCommand() { }
        public OracleCommand(string cmdText, OracleConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public new OracleConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
        public new OracleParameterCollection Parameters { get { return _parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }

        public override int ExecuteNonQuery()
        {
            int n = ToMySql().ExecuteNonQuery();
            // a procedure's outputs are left in session variables of their names
            foreach (OracleParameter p in _parameters)
                if (p.Direction != ParameterDirection.Input)
                    p.Value = new MySqlCommand("SELECT @" + p.ParameterName, Connection.Inner).ExecuteScalar();
            return n;
        }

        public override object ExecuteScalar() { return ToMySql().ExecuteScalar(); }
        public new OracleDataReader ExecuteReader(CommandBehavior behavior) { return new OracleDataReader(ExecuteDbDataReader(behavior)); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ToMySql().ExecuteReader(behavior); }

        // The text is translated when it runs, since callers change it between runs: ":name" outside quotes
        // becomes "@name", and a stored procedure becomes a CALL with its outputs in session variables.
        private MySqlCommand ToMySql()
        {
            MySqlCommand c = new MySqlCommand(null, Connection.Inner);
            StringBuilder sb = new StringBuilder();
            if (CommandType == CommandType.StoredProcedure)
            {
                List<string> args = new List<string>();
                foreach (OracleParameter p in _parameters) args.Add("@" + p.ParameterName);
                sb.Append("CALL ").Append(CommandText).Append("(").Append(string.Join(", ", args)).Append(")");
            }
            else
            {
                char quote = '\0';
                for (int i = 0; i < CommandText.Length; i++)
                {
                    char ch = CommandText[i];
                    if (quote != '\0') { if (ch == quote) quote = '\0'; }
                    else if (ch == '\'' || ch == '"') quote = ch;
                    else if (ch == ':' && i + 1 < CommandText.Length && (char.IsLetter(CommandText[i + 1]) || CommandText[i + 1] == '_')) ch = '@';
                    sb.Append(ch);
                }
            }
            // Oracle compares a date with LIKE as text in its default date format (DD-MON-RR), which has no time of day.
            c.CommandText = Regex.Replace(sb.ToString(), @"(\w+)\s+LIKE\s+(to_date\([^)]*\))",
                "DATE_FORMAT($1, '%d-%b-%y') LIKE DATE_FORMAT($2, '%d-%b-%y')", RegexOptions.IgnoreCase);
            foreach (OracleParameter p in _parameters)
                if (p.Direction == ParameterDirection.Input)
                    c.Parameters.AddWithValue("@" + p.ParameterName, p.Value ?? DBNull.Value);
            return c;
        }
    }

    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter() { }
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }
        public OracleParameter(string name, OracleType oracleType, int size, string srcColumn)
        { ParameterName = name; OracleType = oracleType; Size = size; SourceColumn = srcColumn; }
        public OracleParameter(string name, OracleType oracleType, int size, ParameterDirection direction, string sourceColumn,
                               DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(name, oracleType, size, sourceColumn)
        { Direction = direction; SourceVersion = sourceVersion; SourceColumnNullMapping = sourceColumnNullMapping; Value = value; }

        /// <summary>
        /// This stub keeps OracleType and DbType apart, unlike OracleClient, where setting either
        /// one also sets the other.
        /// </summary>
        public OracleType OracleType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> _list = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter value) { _list.Add(value); return value; }
        public OracleParameter AddWithValue(string parameterName, object value) { return Add(new OracleParameter(parameterName, value)); }
        public new OracleParameter this[int index] { get { return _list[index]; } set { _list[index] = value; } }
        public new OracleParameter this[string parameterName] { get { return _list[IndexOf(parameterName)]; } set { _list[IndexOf(parameterName)] = value; } }

        public override int Add(object value) { _list.Add((OracleParameter)value); return _list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { _list.Clear(); }
        public override bool Contains(object value) { return _list.Contains(value as OracleParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_list).CopyTo(array, index); }
        public override int Count { get { return _list.Count; } }
        public override IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return _list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        public override int IndexOf(object value) { return _list.IndexOf(value as OracleParameter); }
        public override int IndexOf(string parameterName)
        { return _list.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { _list.Insert(index, (OracleParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { _list.Remove(value as OracleParameter); }
        public override void RemoveAt(int index) { _list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _list.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { _list[index] = (OracleParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _list[IndexOf(parameterName)] = (OracleParameter)value; }
        public override object SyncRoot { get { return ((ICollection)_list).SyncRoot; } }
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection)
        { SelectCommand = new OracleCommand(selectCommandText, selectConnection); }

        public new OracleCommand SelectCommand { get { return (OracleCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OracleCommand InsertCommand { get { return (OracleCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OracleCommand UpdateCommand { get { return (OracleCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OracleCommand DeleteCommand { get { return (OracleCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        // lets an OracleCommandBuilder supply the command of each updated row
        internal event EventHandler<RowUpdatingEventArgs> RowUpdating;
        protected override void OnRowUpdating(RowUpdatingEventArgs value) { if (RowUpdating != null) RowUpdating(this, value); }
    }

    public sealed class OracleCommandBuilder : DbCommandBuilder
    {
        public OracleCommandBuilder(OracleDataAdapter adapter) { DataAdapter = adapter; }

        public new OracleCommand GetUpdateCommand() { return (OracleCommand)base.GetUpdateCommand(); }
        public new OracleCommand GetInsertCommand() { return (OracleCommand)base.GetInsertCommand(); }
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return ":p" + parameterOrdinal; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter) ((OracleDataAdapter)adapter).RowUpdating -= OnRowUpdating;
            else ((OracleDataAdapter)adapter).RowUpdating += OnRowUpdating;
        }

        private void OnRowUpdating(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }

    public sealed class OracleDataReader : IDisposable
    {
        private readonly DbDataReader _reader;

        internal OracleDataReader(DbDataReader reader) { _reader = reader; }

        public bool HasRows { get { return _reader.HasRows; } }
        public bool Read() { return _reader.Read(); }
        public object GetValue(int i) { return _reader.GetValue(i); }
        // A database null prints "Null", as the Oracle types do.
        public object GetOracleValue(int i) { return _reader.IsDBNull(i) ? (object)OracleNumber.Null : _reader.GetValue(i); }
        public OracleNumber GetOracleNumber(int i) { return _reader.IsDBNull(i) ? OracleNumber.Null : new OracleNumber(Convert.ToDecimal(_reader.GetValue(i))); }
        public void Close() { _reader.Close(); }
        public void Dispose() { _reader.Dispose(); }
    }

    public struct OracleNumber
    {
        public static readonly OracleNumber Null = new OracleNumber();
        private readonly decimal? _value;

        public OracleNumber(decimal value) { _value = value; }
        /// <summary>
        /// Reading Value on Null throws InvalidOperationException from Nullable in this stub,
        /// whereas OracleClient throws OracleNullValueException.
        /// </summary>
        public decimal Value { get { return _value.Value; } }
        public override string ToString() { return _value.HasValue ? _value.Value.ToString(CultureInfo.InvariantCulture) : "Null"; }
    }
}
