/*
 * Checks DBMethods.GetTableRecords against the system database. A second read under the same table
 * name puts a new table into the DataSet and leaves the first table object with its own rows. A
 * failing query returns false, shows a message box captioned with the method's name, and keeps the
 * earlier table.
 */
using System.Data;
using System.Linq;
using SolvoRio.Library.DBComponents;
using Xunit;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    public class DBMethodsTests : TestDatabase
    {
        const string JobQuery = "SELECT Job_No FROM CD2Header WHERE Job_No = @p0";

        [Fact]
        public void A_new_read_replaces_the_table_and_leaves_the_old_one_untouched()
        {
            Job("TST-D1", "1", null);
            Job("TST-D2", "1", null);
            var db = new DBMethods();
            Assert.True(db.OpenDBConnection("SystemDB"));
            var ds = new DataSet();

            Assert.True(db.GetTableRecords("Jobs", JobQuery, ref ds, "TST-D1"));
            DataTable first = ds.Tables["Jobs"];
            Assert.True(db.GetTableRecords("Jobs", JobQuery, ref ds, "TST-D2"));

            Assert.Equal("TST-D1", first.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("TST-D2", ds.Tables["Jobs"].Rows.Cast<DataRow>().Single()[0]);
            Assert.Single(ds.Tables);
        }

        [Fact]
        public void A_query_that_fails_is_reported_and_keeps_the_table_there_was()
        {
            var db = new DBMethods();
            Assert.True(db.OpenDBConnection("SystemDB"));
            var ds = new DataSet();
            Assert.True(db.GetTableRecords("Jobs", JobQuery, ref ds, "TST-D1"));
            DataTable first = ds.Tables["Jobs"];

            bool result = true;
            // The failing read runs on a window thread because it opens a modal message box, and
            // the drive side closes that box so the read can return.
            Ui.Run(() => result = db.GetTableRecords("Jobs", "SELECT * FROM tst_no_such_table", ref ds), () =>
            {
                var box = Ui.MessageBox("GetTableRecords");
                Ui.Close(box);
            });

            Assert.False(result);
            Assert.Same(first, ds.Tables["Jobs"]);
        }
    }
}
