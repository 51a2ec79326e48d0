using System.Data.SqlClient;

namespace BookingGateway.Tests
{
    /// <summary>The clinic database as the site reaches it (the SQL Server stand-in), for test data.</summary>
    public static class Db
    {
        public const string ConnectionString = "Data Source=127.0.0.1,51433;Initial Catalog=FrontDesk;User ID=bookinggateway;Password=bookinggateway";

        private static SqlCommand Command(SqlConnection connection, string sql, object[] values)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>Runs SQL whose values are the parameters @p0, @p1, ...</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>Inserts a row and returns its generated id.</summary>
        public static int Insert(string sql, params object[] values)
        {
            return System.Convert.ToInt32(Scalar(sql + "; SELECT SCOPE_IDENTITY()", values));
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return Command(connection, sql, values).ExecuteScalar();
            }
        }
    }
}
