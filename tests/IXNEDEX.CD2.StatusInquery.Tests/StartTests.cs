/*
 * Checks that a failed database connection at start shows a message box captioned
 * OpenDBConnection, opens no register window, and lets the program's start return once the box is
 * closed. WithDatabase points the SystemDB connection string at a database that does not exist
 * while the action runs and restores the string afterwards.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;
using Xunit;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    public class StartTests
    {
        [Fact]
        public void A_connection_that_fails_is_reported_and_no_window_opens()
        {
            bool mainReturned = false;
            WithDatabase("SystemDB", "tst_no_such_database", () =>
                Ui.Run(() => { Ui.Start("register"); mainReturned = true; }, () =>
                {
                    var box = Ui.MessageBox("OpenDBConnection");
                    Assert.Empty(Ui.Forms().OfType<RegisterTrx_Inquiry>());
                    Ui.Close(box);
                    // mainReturned is set only after Start returns, so this waits until the entry
                    // point has ended.
                    Ui.WaitFor(() => mainReturned ? "returned" : null);
                }));
        }

        /// <summary>
        /// Points a connection string of the loaded App.config at another database. Mono reads
        /// the file only once, so the loaded setting itself is unlocked and changed.
        /// </summary>
        static void WithDatabase(string connectionName, string database, Action action)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
            const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
            (typeof(ConfigurationElement).GetField("readOnly", field) ?? typeof(ConfigurationElement).GetField("_bReadOnly", field)).SetValue(settings, false);
            string original = settings.ConnectionString;
            var builder = new DbConnectionStringBuilder { ConnectionString = original };
            // Only the Database key changes, and every other part of the connection string stays
            // as configured.
            builder["Database"] = database;
            settings.ConnectionString = builder.ConnectionString;
            try
            {
                action();
            }
            finally
            {
                // The string is restored in finally, so later tests reach the real database even
                // when the action fails.
                settings.ConnectionString = original;
            }
        }
    }
}
