/*
 * Reaches SQLite project files through Mono.Data.Sqlite. Execute and Query each open their own
 * connection and dispose it before returning, so no connection is shared between calls.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace Cost.Utility
{
    /// <summary>
    /// 工程数据库(SQLite 文件)的访问
    /// </summary>
    public static class UtilityDb
    {
        public static SqliteConnection Connection(string file)
        {
            // Returns an unopened connection; the caller owns and disposes it.
            return new SqliteConnection("Data Source=" + file + ";Version=3;");
        }

        /// <summary>
        /// Returns an already opened connection that the caller must dispose.
        /// </summary>
        public static SqliteConnection Open(string file)
        {
            SqliteConnection conn = Connection(file);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 执行 SQL,参数依次为 @p0, @p1 ...
        /// </summary>
        public static void Execute(string file, string sql, params object[] values)
        {
            using (SqliteConnection conn = Open(file))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                // For example, values ("a", 3) bind @p0 to "a" and @p1 to 3, so the SQL must use
                // those names.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Takes no parameters; the whole result is buffered into a new DataTable before the
        /// connection closes.
        /// </summary>
        public static DataTable Query(string file, string sql)
        {
            using (SqliteConnection conn = Open(file))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, conn))
            {
                DataTable table = new DataTable();
                da.Fill(table);
                return table;
            }
        }
    }
}
