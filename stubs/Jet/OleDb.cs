// Stand-in for the Jet database engine behind System.Data.OleDb, which Mono does not implement.
// Compiled into the program, these types take the place of System.Data's; only the members the
// program calls. The given SQL goes unchanged to SQLite (Mono.Data.Sqlite) on the Data Source file.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // As with Jet, a database file that is not there is an error, not a new empty file.
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)given["Data Source"], FailIfMissing = true }.ToString());
        }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(selectCommandText, selectConnection.Sqlite);
        }

        // Opens a closed connection for the query and closes it again, as the OleDb adapter does.
        public int Fill(DataSet dataSet) { return adapter.Fill(dataSet); }

        public void Dispose() { adapter.Dispose(); }
    }
}
