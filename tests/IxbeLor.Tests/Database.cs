using System;
using System.Configuration;
using System.Data.SqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxbeLor.Tests
{
    /// <summary>
    /// Loads and clears rows as a DBA would, through SqlCommand with parameters, on the database the
    /// managers' settings name. The tests share that database, so each clears the tables it fills.
    /// </summary>
    static class Database
    {
        public static void Execute(string sql, params object[] values)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = ConfigurationManager.AppSettings["datasource"],
                InitialCatalog = ConfigurationManager.AppSettings["db"],
                UserID = ConfigurationManager.AppSettings["username"],
                Password = ConfigurationManager.AppSettings["password"]
            };
            using (var connection = new SqlConnection(builder.ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static void Clear(params string[] tables)
        {
            foreach (var table in tables)
                Execute("DELETE FROM [dbo].[" + table + "]");
        }
    }
}
