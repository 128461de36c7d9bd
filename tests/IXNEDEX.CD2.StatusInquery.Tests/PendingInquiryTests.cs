/*
 * Drives the pending inquiry, which lists jobs of trader type 1 that were sent and have no
 * response header. It loads first for a send-date range and then for all dates. It then checks
 * that cancelling the date dialog keeps the loaded table in the grid.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using SolvoRio.IXNEDEX_CDS.K2_Inquiry;
using Xunit;

namespace IXNEDEX.CD2.StatusInquery.Tests
{
    public class PendingInquiryTests : TestDatabase
    {
        [Fact]
        public void Lists_the_unanswered_jobs_sent_in_the_range_or_all_of_them()
        {
            Job("TST-P1", "1", new DateTime(2030, 3, 5));
            Job("TST-P2", "1", new DateTime(2030, 3, 10));
            Job("TST-P3", "1", new DateTime(2030, 4, 1));
            Job("TST-P4", "1", new DateTime(2030, 3, 5));
            // The response header takes TST-P4 out of both lists.
            Insert("CD2_RespHDR", "TB", "TST-P4", "960");
            // Trader type 2 keeps TST-P5 out of both lists.
            Job("TST-P5", "2", new DateTime(2030, 3, 5));
            // Sent at 14:00 on the range's last day, TST-P6 still falls inside the range.
            Job("TST-P6", "1", new DateTime(2030, 3, 10, 14, 0, 0));

            Ui.Run(() => Ui.Start("pending"), () =>
            {
                Ui.ChooseDates(new DateTime(2030, 3, 1), new DateTime(2030, 3, 10));
                var form = Ui.Window<Inquiry_PendingStatus>();
                DataTable inRange = Ui.Loaded(form, "grid_SendJob", null);
                Assert.Equal(new[] { "TST-P1", "TST-P2", "TST-P6" }, Ui.Jobs(inRange));

                Ui.Click(form, "btnSearch");
                Ui.ChooseDates(null, null);
                // Passing the first table makes Loaded wait for a new table instead of returning
                // the old one.
                DataTable all = Ui.Loaded(form, "grid_SendJob", inRange);
                Assert.Equal(new[] { "TST-P1", "TST-P2", "TST-P3", "TST-P6" }, Ui.Jobs(all));

                // Cancel in the date dialog leaves the grid as it was.
                IAsyncResult search = Ui.Click(form, "btnSearch");
                // Cancel ends the dialog's modal loop, and only then does the search click end and
                // the grid's source get compared.
                Ui.Click(Ui.Window<DateSelection>(), "btnCancel");
                form.EndInvoke(search);
                Assert.Same(all, Ui.On(form, () => Ui.Child<GridControl>(form, "grid_SendJob").DataSource));
            }, "en-GB"); // day first in short dates
        }
    }
}
