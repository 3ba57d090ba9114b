// Stand-in for the System.Data.OleDb classes that DBHelper calls, with the Jet 4.0 provider that
// Linux does not have. Every statement goes to SQLite through Mono.Data.Sqlite; ICdata.mdb here is
// an SQLite file made at build time from src/ICdata.sql. Jet behaviour the code relies on:
// - parameters bind by the order of their distinct @names (a repeated name takes the same value);
// - Yes/No columns (declared BIT) read back as bool, Long columns (declared INT) as int, dates
//   (declared DATETIME) as DateTime: Mono.Data.Sqlite maps values by the declared column type;
// - IIf(cond, a, b) and Format(date, 'yyyy-MM-dd') are registered SQLite functions (the format
//   string is used as a .NET date format); true, [bracketed] names and like '%x%' are SQLite's own;
// - a reader opened with CommandBehavior.CloseConnection closes the shared connection.
// The password in the connection string is not used.
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Derives directly from ExternalException, so a catch of DbException does not catch it, unlike
    /// the library's OleDbException, which derives from DbException.
    /// </summary>
    internal sealed class OleDbException : ExternalException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    internal sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;
        private readonly string path;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetIIf));
            SqliteFunction.RegisterFunction(typeof(JetFormat));
        }

        /// <summary>
        /// Only the Data Source key is read, and Provider and every other key are ignored, whereas
        /// the library's connection requires a Provider. With no Data Source, path stays null and
        /// Open reports the file as not found.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    path = part.Substring(eq + 1).Trim();
                }
            }
            Sqlite = new SqliteConnection("Data Source=" + path);
        }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            // Jet opens an existing file only; SQLite would make an empty one.
            if (!File.Exists(path))
            {
                throw new OleDbException("找不到文件“" + path + "”。", null);
            }
            try
            {
                Sqlite.Open();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    internal sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    internal sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    internal sealed class OleDbCommand
    {
        private static readonly Regex Placeholder = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|@\w+");
        private readonly string commandText;
        private readonly OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return Run(c => c.ExecuteScalar());
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return Run(c => new OleDbDataReader(c.ExecuteReader(behavior)));
        }

        // Jet binds by position: the first distinct @name (outside quotes and brackets) takes the
        // first value, the second distinct name the second value, and so on.
        private T Run<T>(Func<SqliteCommand, T> execute)
        {
            SqliteCommand command = connection.Sqlite.CreateCommand();
            command.CommandText = commandText;
            List<string> names = new List<string>();
            foreach (Match m in Placeholder.Matches(commandText))
            {
                if (m.Value[0] == '@' && !names.Contains(m.Value))
                {
                    names.Add(m.Value);
                }
            }
            if (names.Count > parameters.Count)
            {
                throw new OleDbException("至少一个参数没有被指定值。", null);
            }
            for (int i = 0; i < names.Count; i++)
            {
                command.Parameters.Add(new SqliteParameter(names[i], parameters[i].Value));
            }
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

    internal sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Always adds a new table named Table, so a second Fill into the same DataSet throws a
        /// duplicate-name error, while the library's adapter fills the existing Table.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            DataTable table = new DataTable("Table");
            List<object[]> rows = new List<object[]>();
            using (OleDbDataReader reader = selectCommand.ExecuteReader(CommandBehavior.Default))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
            }
            foreach (DataColumn column in table.Columns)
            {
                // A column with no declared type (an expression) takes the type of its first value.
                foreach (object[] row in rows)
                {
                    if (column.DataType == typeof(object) && !(row[column.Ordinal] is DBNull))
                    {
                        column.DataType = row[column.Ordinal].GetType();
                    }
                }
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }

    /// <summary>
    /// Hands every member DataTable.Load and the callers use to the SQLite reader.
    /// </summary>
    internal sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public override void Close() { reader.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) reader.Close(); base.Dispose(disposing); }
        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return reader.GetValue(ordinal); } }
        public override object this[string name] { get { return reader.GetValue(reader.GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long offset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, offset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long offset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, offset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return reader.GetEnumerator(); }
    }

    [SqliteFunction(Name = "IIF", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class JetIIf : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            bool condition = !(args[0] is DBNull) && Convert.ToDouble(args[0], CultureInfo.InvariantCulture) != 0;
            return condition ? args[1] : args[2];
        }
    }

    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetFormat : SqliteFunction
    {
        /// <summary>
        /// Text that does not parse as a date comes back as plain text and any other non-null value
        /// as its invariant text, ignoring the format string, while Jet's Format also applies the
        /// format to numbers.
        /// </summary>
        public override object Invoke(object[] args)
        {
            DateTime date;
            if (args[0] is string && DateTime.TryParse((string)args[0], CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date.ToString(Convert.ToString(args[1]), CultureInfo.InvariantCulture);
            }
            return args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture);
        }
    }
}
