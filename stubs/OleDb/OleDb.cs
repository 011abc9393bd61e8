/*
 * Stand-in for the Access database engine (OLE DB provider, System.Data.OleDb), which cannot be had
 * here. A connection opens the catalogue by loading the SQL script that lies beside the database
 * file named in its Data Source (Data\Modules.accdb -> Data/Modules.sql) into an in-memory SQLite
 * database; commands, readers and the adapter hand their SQL to Microsoft.Data.Sqlite. The Jet
 * behaviours the callers rely on are kept: "?" placeholders bind by position, an integer scalar
 * such as COUNT comes back as Int32, and every database error is an OleDbException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The error the provider reports: a database file that can't be found or SQL it can't run.
    /// </summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>
    /// A connection to one database file. Provider and "Jet OLEDB:*" keys are accepted and ignored.
    /// </summary>
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string connectionString;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        internal SqliteConnection Database { get; private set; }

        public ConnectionState State
        {
            get { return Database == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Loads the script beside the Data Source file; "\" in the path is a separator, as on
        /// Windows.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataSource = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            string script = Path.ChangeExtension(dataSource, ".sql");
            if (!File.Exists(script))
                throw new OleDbException("Could not find file '" + dataSource + "'.");
            SqliteConnection database = new SqliteConnection("Data Source=:memory:");
            database.Open();
            using (SqliteCommand load = new SqliteCommand(File.ReadAllText(script), database))
                load.ExecuteNonQuery();
            Database = database;
        }

        public void Close()
        {
            if (Database != null)
                Database.Dispose();
            Database = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// The positional parameters of a command; the name given is not used, as with Jet.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public sealed class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Run(command => command.ExecuteReader()));
        }

        public object ExecuteScalar()
        {
            object value = Run(command => command.ExecuteScalar());
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        /// <summary>
        /// Numbers the "?" placeholders outside quoted text (?1, ?2 ...) so that Sqlite binds the
        /// parameters by position, then runs the statement.
        /// </summary>
        internal T Run<T>(Func<SqliteCommand, T> execute)
        {
            StringBuilder sql = new StringBuilder();
            bool quoted = false;
            int number = 0;
            foreach (char c in commandText)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '?' && !quoted)
                    sql.Append('?').Append(++number);
                else
                    sql.Append(c);
            }
            SqliteCommand command = new SqliteCommand(sql.ToString(), connection.Database);
            for (int i = 0; i < Parameters.Values.Count; i++)
                command.Parameters.AddWithValue("?" + (i + 1), Parameters.Values[i]);
            try
            {
                return execute(command);
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }

    /// <summary>
    /// Forward-only rows of a query.
    /// </summary>
    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public int GetValues(object[] values)
        {
            return reader.GetValues(values);
        }

        public int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public string GetString(int ordinal)
        {
            return reader.GetString(ordinal);
        }

        public void Close()
        {
            reader.Dispose();
        }
    }

    /// <summary>
    /// Fills a DataSet with the rows of a query on an open connection: one table named "Table",
    /// columns named as in the result, NULL as DBNull.
    /// </summary>
    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            command = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataSet dataSet)
        {
            DataTable table = new DataTable("Table");
            using (SqliteDataReader reader = command.Run(c => c.ExecuteReader()))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), typeof(object));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
