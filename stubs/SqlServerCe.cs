// Stand-in for SQL Server Compact (System.Data.SqlServerCe), whose engine is Windows-only native
// code. It hands the work on to SQLite through Mono.Data.Sqlite, with only the members that the
// program calls. SQLite here has no encryption, so the password of the connection string is not
// applied. Of the SQL Server Compact syntax that the program's SQL uses and SQLite lacks, it supplies
// TOP (as LIMIT) and + between strings (as ||).
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Only Scrollable is defined here, with its SQL Server Compact value; that library's other
    /// options, such as Updatable, are missing.
    /// </summary>
    public enum ResultSetOptions
    {
        Scrollable = 4
    }

    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception innerException) : base(message, innerException)
        {
        }

        internal static T Run<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }
    }

    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            SqliteConnection.CreateFile(SqlCeConnection.DataSource(this.connectionString));
        }

        public void Dispose()
        {
        }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;

        public string ConnectionString
        {
            get { return this.connectionString; }
            set
            {
                this.connectionString = value;
                this.Inner.ConnectionString = "Data Source=" + DataSource(value) + ";FailIfMissing=True";
            }
        }

        /// <summary>The path of the database file.</summary>
        public string Database
        {
            get { return DataSource(this.connectionString); }
        }

        public ConnectionState State
        {
            get { return this.Inner.State; }
        }

        internal static string DataSource(string connectionString)
        {
            return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        public void Open()
        {
            SqlCeException.Run(() => { this.Inner.Open(); return 0; });
        }

        public void Close()
        {
            this.Inner.Close();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        public void Dispose()
        {
            this.Inner.Dispose();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public DbParameter this[string parameterName]
        {
            get { return this.parameters[parameterName]; }
        }

        public DbParameter AddWithValue(string parameterName, object value)
        {
            return this.parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeCommand
    {
        private static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex StringPlus = new Regex(@"(?<=('[^']*'|@\w+))\s*\+\s*(?=['@])");
        private readonly SqliteCommand command = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand()
        {
            this.Parameters = new SqlCeParameterCollection(this.command.Parameters);
        }

        public SqlCeConnection Connection
        {
            get { return this.connection; }
            set
            {
                this.connection = value;
                this.command.Connection = value.Inner;
            }
        }

        public string CommandText { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        private SqliteCommand Translated()
        {
            string sql = StringPlus.Replace(this.CommandText, " || ");
            Match top = Top.Match(sql);
            this.command.CommandText = top.Success ? "SELECT" + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value : sql;
            return this.command;
        }

        public int ExecuteNonQuery()
        {
            return SqlCeException.Run(() => this.Translated().ExecuteNonQuery());
        }

        public SqlCeDataReader ExecuteReader()
        {
            return SqlCeException.Run(() => new SqlCeDataReader(this.Translated().ExecuteReader()));
        }

        /// <summary>
        /// The options argument is ignored. Every result set here can go back to its first row
        /// through ReadFirst, whereas SQL Server Compact needs Scrollable for that.
        /// </summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            return SqlCeException.Run(() => new SqlCeResultSet(this.Translated().ExecuteReader()));
        }
    }

    /// <summary>Holds the rows that the query returned, so that a result set can go back to the first.</summary>
    public class SqlCeDataReader
    {
        private readonly string[] names;
        protected readonly List<object[]> Rows = new List<object[]>();
        protected int Position = -1;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            using (reader)
            {
                this.names = new string[reader.FieldCount];
                for (int i = 0; i < this.names.Length; i++)
                {
                    this.names[i] = reader.GetName(i);
                }
                while (reader.Read())
                {
                    object[] row = new object[this.names.Length];
                    reader.GetValues(row);
                    this.Rows.Add(row);
                }
            }
        }

        public object this[int ordinal]
        {
            get { return this.Rows[this.Position][ordinal]; }
        }

        public object this[string name]
        {
            get { return this[this.GetOrdinal(name)]; }
        }

        public bool Read()
        {
            if (this.Position < this.Rows.Count)
            {
                this.Position++;
            }
            return this.Position < this.Rows.Count;
        }

        public int GetOrdinal(string name)
        {
            int ordinal = Array.FindIndex(this.names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (ordinal < 0)
            {
                throw new IndexOutOfRangeException(name);
            }
            return ordinal;
        }

        public string GetString(int ordinal)
        {
            return (string)this[ordinal];
        }

        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(this[ordinal]);
        }

        public DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(this[ordinal]);
        }

        /// <summary>
        /// Does nothing, since the constructor already read every row and disposed the SQLite
        /// reader. SQL Server Compact's Close releases the open reader.
        /// </summary>
        public void Close()
        {
        }
    }

    public class SqlCeResultSet : SqlCeDataReader
    {
        internal SqlCeResultSet(SqliteDataReader reader) : base(reader)
        {
        }

        public bool HasRows
        {
            get { return this.Rows.Count > 0; }
        }

        public bool ReadFirst()
        {
            this.Position = 0;
            return this.HasRows;
        }
    }
}
