// Stand-in for SQL Server's client: hands the same SQL to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        public SqliteConnection Connection;
        public SqlConnection(string connectionString) => Connection = new SqliteConnection(connectionString);
        public void Open() => Connection.Open();
        public void Dispose() => Connection.Dispose();
    }

    public class SqlCommand
    {
        private SqliteCommand command;
        public SqlCommand(string cmdText, SqlConnection connection) => command = new SqliteCommand(cmdText, connection.Connection);
        public SqlDataReader ExecuteReader() => new SqlDataReader { Reader = command.ExecuteReader() };
    }

    /// <summary>
    /// Neither this reader nor SqlCommand has Dispose, unlike the real classes, which both
    /// implement IDisposable.
    /// </summary>
    public class SqlDataReader
    {
        public SqliteDataReader Reader;
        public bool Read() => Reader.Read();
        public object this[string name] => Reader[name];
    }
}
