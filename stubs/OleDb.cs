// Stand-in for the Jet 4.0 OLE DB provider, which is a Windows component and which Mono's
// System.Data.OleDb does not implement. It holds only the members that src/Form1.cs calls and
// hands the SQL on to SQLite through Mono.Data.Sqlite; the database file is made from
// src/schema.sql. The build compiles it in where the OS is not Windows, where these classes
// take the place of the ones in System.Data (warning CS0436).
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // As Jet, a missing file is not created.
            connection = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
        }

        public void Open()
        {
            connection.Open();
            // SQLite reads the file only at the first statement: a file that is not a database
            // fails here, on Open, as it does with Jet.
            new SqliteCommand("select count(*) from sqlite_master", connection).ExecuteScalar();
        }

        public void Close()
        {
            connection.Close();
        }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand command;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            command = new SqliteCommand(sql, connection.connection);
            Parameters = new OleDbParameterCollection(command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }

        public object ExecuteScalar()
        {
            return command.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// SQLite leaves '?' placeholders unnamed and binds unnamed values in the order they were
        /// added, so the name is not passed on.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.AddWithValue(null, value);
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetString(int i)
        {
            return reader.GetString(i);
        }

        public int GetInt32(int i)
        {
            return reader.GetInt32(i);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
