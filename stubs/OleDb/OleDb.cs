// Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0).
// Mono's OleDb throws NotImplementedException, so these classes, compiled into the program,
// take the place of Mono's and hand the program's SQL on to SQLite through Mono.Data.Sqlite.
// InnDataBase.mdb is then an SQLite file. Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            // Jet: "Provider=...;Data Source=<path>;Jet OLEDB:Database Password=..." (the password is ignored)
            string path = Regex.Match(connectionString, @"Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            sqlite = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        public ConnectionState State
        {
            get { return sqlite.State; }
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }
    }

    public class OleDbParameterCollection : List<object>
    {
        // Jet binds parameters by position; the name is not used.
        public void AddWithValue(string parameterName, object value)
        {
            Add(value);
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            var cmd = new SqliteCommand(CommandText, Connection.sqlite);
            foreach (object value in Parameters)
            {
                object bound = value;
                DateTime date;
                // Jet converts a short-date string for a date column; store it as a date.
                if (value is string && DateTime.TryParseExact((string)value, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                                                             CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                {
                    bound = date;
                }
                cmd.Parameters.Add(new SqliteParameter { Value = bound });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (var cmd = ToSqlite())
            {
                object value = cmd.ExecuteScalar();
                // Jet has no 64-bit integers.
                return value is long ? (object)(int)(long)value : value;
            }
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand { CommandText = selectCommandText, Connection = selectConnection };
        }

        public int Fill(DataTable dataTable)
        {
            using (var cmd = SelectCommand.ToSqlite())
            using (var reader = cmd.ExecuteReader())
            {
                // When the table already has columns, row values go in by position, unlike
                // OleDbDataAdapter, which matches result columns to table columns by name.
                if (dataTable.Columns.Count == 0)
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        dataTable.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    }
                }
                int rows = 0;
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    dataTable.Rows.Add(values);
                    rows++;
                }
                dataTable.AcceptChanges();
                return rows;
            }
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            if (!dataSet.Tables.Contains(srcTable))
            {
                dataSet.Tables.Add(srcTable);
            }
            return Fill(dataSet.Tables[srcTable]);
        }
    }
}
