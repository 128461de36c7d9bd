/*
 * Before and after each test, deletes every TST- row from the system tables and from ResponseCode
 * in the table database. The constructor and Dispose both do this, and xUnit builds and disposes
 * one instance per test. Insert builds a positional INSERT with one parameter per value and sends
 * ResponseCode rows to TableDB and every other table to SystemDB. Execute opens a fresh connection
 * for each statement through the provider named in that App.config setting. Job writes a header
 * row, a trader row and, given a send date, a send row.
 */
using System;
using System.Configuration;
using System.Data.Common;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    /// <summary>
    /// The rows a test puts into the program's databases: job numbers and response codes that
    /// start with TST-, removed before and after each test.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// Clean filters each of these tables on Job_No.
        /// </summary>
        static readonly string[] SystemTables = { "CD2Header", "CD2Trader", "CD2Send", "CD2_RespHDR", "CD2_RespTrx", "LatestResponse" };

        protected TestDatabase()
        {
            Clean();
        }

        public void Dispose()
        {
            Clean();
        }

        static void Clean()
        {
            foreach (string table in SystemTables)
            {
                Execute("SystemDB", "DELETE FROM " + table + " WHERE Job_No LIKE @p0", "TST-%");
            }
            Execute("TableDB", "DELETE FROM ResponseCode WHERE CODE LIKE @p0", "TST-%");
        }

        protected static void Insert(string table, params object[] values)
        {
            string names = "";
            for (int i = 0; i < values.Length; i++)
            {
                // Three values give "@p0, @p1, @p2", which match the names p0, p1 and p2 that
                // Execute gives its parameters.
                names += (i == 0 ? "@p" : ", @p") + i;
            }
            // The INSERT names no columns, so the values must come in the table's column order.
            Execute(table == "ResponseCode" ? "TableDB" : "SystemDB", "INSERT INTO " + table + " VALUES (" + names + ")", values);
        }

        static void Execute(string connectionName, string sql, params object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (int i = 0; i < values.Length; i++)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "p" + i;
                        // A null argument is sent as DBNull.Value and is stored as SQL NULL.
                        parameter.Value = values[i] ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// A job with a header and a trader of the given type, sent on sendDate unless it is
        /// null.
        /// </summary>
        protected static void Job(string jobNo, string traderType, DateTime? sendDate)
        {
            Insert("CD2Header", "TB", jobNo, new DateTime(2030, 2, 1), new DateTime(2030, 2, 2), "Local " + jobNo, "REG " + jobNo, new DateTime(2030, 2, 3));
            Insert("CD2Trader", "TB", jobNo, traderType, "Trader " + jobNo);
            // With no send date, no CD2Send row is written, so the job has no send record at all.
            if (sendDate.HasValue)
            {
                Insert("CD2Send", "TB", jobNo, sendDate.Value, sendDate.Value.AddHours(14), "S");
            }
        }
    }
}
