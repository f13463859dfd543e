// Stand-in for the Jet OLE DB provider, which Mono does not have (its OleDbConnection throws).
// Only the members Wirter calls, compiled into the program on builds that are not on Windows;
// the work is handed to SQLite through Mono.Data.Sqlite. The database file is the connection
// string's Data Source; the password part is ignored, SQLite has none.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;
        string file;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair[0].Trim() == "Data Source")
                {
                    file = pair[1].Replace('\\', '/');
                }
            }
            sqlite = new SqliteConnection("Data Source=" + file);
        }

        public ConnectionState State
        {
            get { return sqlite.State; }
        }

        // A database that does not exist yet is made from the schema file beside it, with the
        // same name ending in .sql.
        public void Open()
        {
            string schema = File.Exists(file) ? null : File.ReadAllText(Path.ChangeExtension(file, ".sql"));
            sqlite.Open();
            if (schema != null)
            {
                new SqliteCommand(schema, sqlite).ExecuteNonQuery();
            }
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.sqlite);
            foreach (object value in Parameters)
            {
                // Unnamed parameters are bound to the "?" placeholders by position, as OLE DB does.
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return new OleDbDataReader(command.ExecuteReader());
        }
    }

    public class OleDbParameterCollection : List<object>
    {
        public void AddWithValue(string parameterName, object value)
        {
            Add(value);
        }
    }

    public class OleDbDataReader
    {
        IDataReader reader;

        internal OleDbDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
