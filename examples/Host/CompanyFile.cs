/*
 * Opens a SQLite company file through the SQLite3 ODBC driver, builds its tables from the
 * company.sql script beside the executable, and inserts rows. Create runs the script on the
 * connection it opened and returns it, and the caller must dispose it. The script and Insert both
 * go through Execute, which binds values by position.
 */
using System;
using System.Data.Odbc;
using System.IO;

namespace Host
{
    /// <summary>
    /// Creates a company file from company.sql as a SQLite database reached through ODBC, and
    /// fills it with rows.
    /// </summary>
    public static class CompanyFile
    {
        public static OdbcConnection Open(string path)
        {
            OdbcConnection connection = new OdbcConnection("Driver=SQLite3;Database=" + path);
            connection.Open();
            return connection;
        }

        public static OdbcConnection Create(string path)
        {
            OdbcConnection connection = Open(path);
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "company.sql"));
            // The script is cut at every ';', and each piece drops whole lines whose first
            // non-blank text is "--"; for example "-- users\nCREATE TABLE u (id INT)" runs as
            // "CREATE TABLE u (id INT)".
            foreach (string statement in schema.Split(';'))
            {
                string sql = string.Join("\n", Array.FindAll(statement.Split('\n'), line => !line.TrimStart().StartsWith("--"))).Trim();
                // This skips the blank piece after the final ';' and any piece that held only
                // comments.
                if (sql.Length > 0)
                {
                    Execute(connection, sql);
                }
            }
            return connection;
        }

        /// <summary>
        /// Inserts one row; columns is the table's column list, values go in as parameters.
        /// </summary>
        public static void Insert(OdbcConnection connection, string table, string columns, params object[] values)
        {
            // There is one "?" per value, so three values give "VALUES (?, ?, ?)". Only the values
            // are bound; table and columns go into the text as given.
            string[] marks = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                marks[i] = "?";
            }
            Execute(connection, "INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", marks) + ")", values);
        }

        private static void Execute(OdbcConnection connection, string sql, params object[] values)
        {
            using (OdbcCommand command = new OdbcCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    // ODBC binds "?" markers by position, so values must come in the order of the
                    // column list.
                    command.Parameters.AddWithValue("?", value);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
