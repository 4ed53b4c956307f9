// Stand-in for the Access database engine's OLE DB provider (Microsoft.ACE.OLEDB.12.0), which this
// machine lacks and which Mono's System.Data.OleDb does not implement. Compiled into the migration
// tool, where these classes take the place of Mono's (warning CS0436). An old database file keeps
// its .mdb/.accdb name but is an SQLite file here; every call hands on to Mono.Data.Sqlite, which
// returns each value typed as the file declares its column (DATETIME as DateTime, BOOLEAN as bool,
// numbers, text, BLOB as byte[], empty as DBNull). Only the members the migration tool calls.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        /// <summary>"Tables" lists the file's tables with the name in the third column;
        /// restrictions[3] = "TABLE" keeps the user tables.</summary>
        public DataTable GetSchema(string collectionName, string[] restrictions)
        {
            var tables = new DataTable(collectionName);
            foreach (var column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                tables.Columns.Add(column);
            var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'", Sqlite);
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    tables.Rows.Add(null, null, reader.GetString(0), "TABLE");
            return tables;
        }
    }

    public class OleDbCommand
    {
        readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Sqlite);
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }
    }
}
