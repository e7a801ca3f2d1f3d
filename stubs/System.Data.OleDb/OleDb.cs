// Stand-in for System.Data.OleDb, which works on Windows only. It holds just the members that
// TokenDataStore uses and hands the work on to Microsoft.Data.Sqlite: the connection string's
// Data Source names the SQLite file, and its Provider part, as an Access connection string has, is
// ignored. SQLite errors come back as OleDbException.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7,
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }

        internal static T Wrap<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Unlike System.Data.OleDb, which gives the whole string, Provider included, to an OLE
            // DB provider, this keeps only Data Source and opens it read-write, so a missing file
            // is not created and Open throws.
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder { Mode = SqliteOpenMode.ReadWrite };
            object dataSource;
            if (given.TryGetValue("Data Source", out dataSource))
            {
                sqlite.DataSource = Convert.ToString(dataSource);
            }
            Sqlite = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open()
        {
            OleDbException.Wrap(() => { Sqlite.Open(); return 0; });
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbParameter
    {
        internal readonly SqliteParameter Sqlite;

        internal OleDbParameter(SqliteParameter sqlite)
        {
            Sqlite = sqlite;
        }

        public object Value
        {
            get { return Sqlite.Value; }
            set { Sqlite.Value = value; }
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand _command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            _command = command;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return new OleDbParameter(_command.Parameters.AddWithValue(parameterName, value));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            // oleDbType is ignored and every parameter is SQLite text, whereas System.Data.OleDb
            // gives the parameter the type asked for.
            return new OleDbParameter(_command.Parameters.Add(parameterName, SqliteType.Text));
        }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand _command = new SqliteCommand();

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection(_command);
        }

        public OleDbConnection Connection { get; set; }

        public string CommandText
        {
            get { return _command.CommandText; }
            set { _command.CommandText = value; }
        }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            _command.Connection = Connection.Sqlite;
            return OleDbException.Wrap(_command.ExecuteNonQuery);
        }

        public OleDbDataReader ExecuteReader()
        {
            _command.Connection = Connection.Sqlite;
            return new OleDbDataReader(OleDbException.Wrap(_command.ExecuteReader));
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public bool Read()
        {
            return OleDbException.Wrap(_reader.Read);
        }

        public bool IsDBNull(int ordinal)
        {
            return _reader.IsDBNull(ordinal);
        }

        public string GetString(int ordinal)
        {
            return _reader.GetString(ordinal);
        }
    }
}
