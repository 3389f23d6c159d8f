using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace dal
{
    /// <summary>
    /// The one place that opens the database named in App.config and runs a statement. Values
    /// go in as @p0, @p1, ... in the order they are given.
    /// </summary>
    public static class SqlHelper
    {
        private static T Run<T>(string sql, object[] canshu, Func<MySqlCommand, T> zhixing)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["xtfw"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < canshu.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, canshu[i]);
                }
                conn.Open();
                return zhixing(cmd);
            }
        }
        public static int ExecuteNonQuery(string sql, params object[] canshu)
        {
            return Run(sql, canshu, cmd => cmd.ExecuteNonQuery());
        }
        /// <summary>
        /// The first value as text, "" when there is no row.
        /// </summary>
        public static string ExecuteScalar(string sql, params object[] canshu)
        {
            return Run(sql, canshu, cmd => Convert.ToString(cmd.ExecuteScalar()));
        }
        public static DataTable ExecuteDataTable(string sql, params object[] canshu)
        {
            return Run(sql, canshu, cmd =>
            {
                DataTable dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            });
        }
    }
}
