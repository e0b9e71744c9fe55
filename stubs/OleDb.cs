// Stand-in for System.Data.OleDb, which Mono does not implement ("OleDb is not implemented"), and
// which no package brings to Linux. It holds only the members that this program calls, and hands
// each query to SQLite through Mono.Data.Sqlite. Compiled into the program, it is picked over
// System.Data's classes (warning CS0436).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            connection = new SqliteConnection(connectionString);
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        // As in OLE DB, the ? placeholders are bound by position and the names are ignored.
        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }

        public void Clear()
        {
            values.Clear();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand() : this("")
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        // Opens the connection when it is closed, and closes it again afterwards.
        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = new SqliteCommand(SelectCommand.CommandText, SelectCommand.Connection.connection))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                foreach (object value in SelectCommand.Parameters.values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return adapter.Fill(dataSet);
            }
        }
    }
}
