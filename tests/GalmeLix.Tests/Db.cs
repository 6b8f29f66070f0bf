using System.Data;
using System.Data.SqlClient;
using GalmeLix;

namespace GalmeLix.Tests
{
    /// <summary>Makes the rows a test needs, through SqlClient to the SQL Server stand-in that
    /// stubs/start.sh starts; values go as parameters @p0, @p1, ...</summary>
    static class Db
    {
        public static SqlConnection Connection()
        {
            return new DBConnection(DBConnectionType.Testing).Connection;
        }

        static SqlCommand Command(SqlConnection conn, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            return cmd;
        }

        /// <summary>Runs an insert and gives back the identity it made.</summary>
        public static int Insert(string sql, params object[] values)
        {
            using (SqlConnection conn = Connection())
            {
                conn.Open();
                Command(conn, sql, values).ExecuteNonQuery();
                return System.Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", conn).ExecuteScalar());
            }
        }

        public static void Exec(string sql, params object[] values)
        {
            using (SqlConnection conn = Connection())
            {
                conn.Open();
                Command(conn, sql, values).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection conn = Connection())
            {
                DataTable table = new DataTable();
                new SqlDataAdapter(Command(conn, sql, values)).Fill(table);
                return table;
            }
        }
    }
}
